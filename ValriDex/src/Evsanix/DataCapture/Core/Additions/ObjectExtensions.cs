namespace Evsanix.DataCapture.Core.Additions
{
    internal static class ObjectExtensions
    {
        /// <summary>
        /// Casts to the implementation type that the caller knows stands behind an abstraction;
        /// a wrong type throws InvalidCastException.
        /// </summary>
        public static T As<T>(this object value)
        {
            return (T)value;
        }
    }
}
