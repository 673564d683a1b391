using System;

namespace Evsanix.DataCapture.Core.Additions
{
    /// <summary>
    /// Argument checks shared by the SDK parts. RequireNotNull returns its argument, so a check
    /// can stand inside the call that uses the value; it is also called as an extension method.
    /// </summary>
    internal static class ArgumentValidation
    {
        public static T RequireNotNull<T>(this T value, string name = null, string member = null)
        {
            if (value == null)
            {
                throw member == null
                    ? new ArgumentNullException(name)
                    : new ArgumentNullException(name, $"{member}: {name} must not be null.");
            }
            return value;
        }

        // The plain form is what SparkScanView reaches through "using static": C# imports no extension method that way.
        public static T RequireNotNull<T>(T value, string name)
        {
            return RequireNotNull(value, name, null);
        }

        /// <summary>
        /// Thrown by the facades when no platform implementation is set up behind them.
        /// </summary>
        public static Exception NotImplementedInReferenceAssembly()
        {
            return new NotImplementedException("This member has no platform implementation in this assembly.");
        }
    }
}
