using System.Collections.Generic;

namespace Shared.Converters
{
    /// <summary>
    /// Lenient conversions that never throw: unparseable text gives 0 and a missing key gives "".
    /// </summary>
    public static class Change
    {
        public static int ToInt32(string value)
        {
            int result = 0;
            int.TryParse(value, out result);
            return result;
        }

        public static string ToString(Dictionary<string, object> row, string key)
        {
            object value = null;
            if (row.TryGetValue(key, out value))
            {
                return "" + value;
            }
            return "";
        }
    }
}
