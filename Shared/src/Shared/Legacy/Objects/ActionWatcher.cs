/*
 * Debounces repeated taps using static state shared across the whole process: the same click key
 * repeated within one second of the last recorded time is refused, and any other key is accepted.
 * Allow and Block run the same test with opposite results, and both update the shared previous
 * click and time.
 */
using System;

namespace Shared.Legacy.Objects
{
    public class ActionWatcher
    {
        static string previousClick = "";
        static DateTime previousTime;

        public static void Reset()
        {
            previousClick = "";
        }

        /// <summary>
        /// A refused repeat still moves previousTime forward, so tapping faster than once a second
        /// keeps being refused. Example: "save" passes at 0 s, is refused at 0.8 s and at 1.5 s,
        /// and passes again at 2.6 s.
        /// </summary>
        public static bool Allow(string click)
        {
            if(previousClick == click)
            {
                if(DateTime.Now.Subtract(previousTime).TotalSeconds <= 1)
                {
                    previousTime = DateTime.Now;
                    return false;
                }    
            }
            previousClick = click;
            previousTime = DateTime.Now;
            return true;
        }

        public static bool Block(string click)
        {
            if (previousClick == click)
            {
                if (DateTime.Now.Subtract(previousTime).TotalSeconds <= 1)
                {
                    previousTime = DateTime.Now;
                    return true;
                }
            }
            previousClick = click;
            previousTime = DateTime.Now;
            return false;
        }
    }
}
