/*
 * Keeps one app-wide flag that Block sets and Unblock clears.
 */
namespace Shared.Legacy.Objects
{
    public class Input
    {
        private static bool isBlocking = false;
        public static bool IsBlocking { get { return isBlocking; } }

        /// <summary>
        /// Calls are not counted, so one Unblock undoes two Block calls.
        /// </summary>
        public static void Block()
        {
            isBlocking = true;
        }

        public static void Unblock()
        {
            isBlocking = false;
        }
    }
}
