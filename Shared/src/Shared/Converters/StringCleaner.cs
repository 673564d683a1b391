using System.Linq;

namespace Shared.Converters
{
    /// <summary>
    /// Strips characters from text that is placed into offline procedure scripts. Null gives "".
    /// </summary>
    public static class StringCleaner
    {
        public static string RemoveSingleQuotes(string value)
        {
            return (value ?? "").Replace("'", "");
        }

        public static string RemoveReturns(string value)
        {
            return (value ?? "").Replace("\r", "").Replace("\n", "");
        }

        /// <summary>
        /// Removes control characters, such as tabs and the group separators some scanners send.
        /// </summary>
        public static string RemoveSpecials(string value)
        {
            return new string((value ?? "").Where(x => !char.IsControl(x)).ToArray());
        }
    }
}
