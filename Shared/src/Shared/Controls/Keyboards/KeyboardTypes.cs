/*
 * Holds the keyboard type names as strings and joins several of them into one pipe-separated
 * value.
 */
namespace Shared.Controls.Keyboards
{
    public class KeyboardTypes
    {
        public static string Alpha = "alpha";
        public static string AlphaNumeric = "alphanumeric";
        public static string Numeric = "numeric";
        public static string Symbol = "symbol";
        public static string Email = "email";
        public static string Integer = "integer";

        public static string Default
        {
            get
            {
                return Multiple(Alpha, Symbol, Numeric);
            }
        }
        /// <summary>
        /// A separator goes only before the second and later names, so ("alpha","numeric") gives
        /// "alpha|numeric" and no arguments give an empty string.
        /// </summary>
        public static string Multiple(params string[] types)
        {
            var v = "";

            foreach (var i in types)
            {
                if (v != "") v += "|";

                v += i;
            }

            return v;
        }
    }
}
