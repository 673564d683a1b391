/*
 * Converts loosely typed values from row dictionaries into ints, doubles, floats, bools and
 * strings without throwing on bad input. Each dictionary overload looks up the key and hands the
 * value to its object overload. The object overload turns the value into a string by concatenation
 * and parses that.
 */
using System.Collections.Generic;

namespace Shared.Legacy.Objects
{
    public class Convert
    {
        public static int ToInt32(Dictionary<string, object> dict, string key)
        {
            object outValue = null;
            if (dict.TryGetValue(key, out outValue))
            {
                return ToInt32(outValue);
            }

            // A missing key gives -1, while a present but unparsable value gives 0, so the two
            // cases differ only in this result.
            return -1;
        }

        public static int ToInt32(object obj)
        {
            int result = 0;
            // Concatenating with an empty string turns null into an empty string, so parsing never
            // sees null; TryParse leaves 0 on failure.
            int.TryParse("" + obj, out result);
            return result;
        }

        public static double ToDouble(Dictionary<string, object> dict, string key)
        {
            object outValue = null;
            if (dict.TryGetValue(key, out outValue))
            {
                return ToDouble(outValue);
            }

            return -1;
        }

        public static double ToDouble(object obj)
        {
            double result = 0;
            // Parsing uses the current culture, so the decimal separator a value needs depends on
            // the device setting.
            double.TryParse("" + obj, out result);
            return result;
        }

        public static float ToFloat(Dictionary<string, object> dict, string key)
        {
            object outValue = null;
            if (dict.TryGetValue(key, out outValue))
            {
                return ToFloat(outValue);
            }

            return -1;
        }

        public static float ToFloat(object obj)
        {
            float result = 0;
            float.TryParse("" + obj, out result);
            return result;
        }

        public static bool ToBool(Dictionary<string, object> dict, string key)
        {
            object outValue = null;
            if (dict.TryGetValue(key, out outValue))
            {
                return ToBool(outValue);
            }

            // A missing key is false, the same as an unparsable value.
            return false;
        }

        public static bool ToBool(object obj)
        {
            bool result = false;

            // Maps the flag 1 to true; bool.TryParse accepts true or false in any case but not
            // digits, so 0 falls through to false.
            if ("" + obj == "1") { obj = "true"; }

            bool.TryParse("" + obj, out result);
            return result;
        }

        public static string ToString(Dictionary<string, object> dict, string key)
        {
            object outValue = null;
            if (dict.TryGetValue(key, out outValue))
            {
                return ToString(outValue);
            }

            // A missing key and a null value both end as an empty string.
            return "";
        }

        public static string ToString(object obj)
        {
            return "" + obj;
        }
    }
}
