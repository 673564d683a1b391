using System;

namespace Evsanix.DataCapture.Core.Additions.Internal
{
    /// <summary>
    /// Turns the .NET values of the settings' property bags into Java boxes and back: bool, int,
    /// long, float, double and string; a Java object passes through unchanged.
    /// </summary>
    internal static class AndroidTypeConversion
    {
        public static Java.Lang.Object ConvertToNative(object value)
        {
            switch (value)
            {
                case Java.Lang.Object native: return native;
                case bool b: return new Java.Lang.Boolean(b);
                case int i: return new Java.Lang.Integer(i);
                case long l: return new Java.Lang.Long(l);
                case float f: return new Java.Lang.Float(f);
                case double d: return new Java.Lang.Double(d);
                case string s: return new Java.Lang.String(s);
                default: throw new ArgumentException($"{value?.GetType()} has no Java counterpart.", nameof(value));
            }
        }

        public static T ConvertFromNative<T>(Java.Lang.Object value)
        {
            if (TryConvertFromNative(value, out T result))
            {
                return result;
            }
            throw new InvalidCastException($"{value?.GetType()} does not convert to {typeof(T)}.");
        }

        /// <summary>
        /// The value must unbox to T exactly: an Integer is read as int, not as long or float.
        /// </summary>
        public static bool TryConvertFromNative<T>(Java.Lang.Object value, out T result)
        {
            object converted;
            switch (value)
            {
                case Java.Lang.Boolean b: converted = b.BooleanValue(); break;
                case Java.Lang.Integer i: converted = i.IntValue(); break;
                case Java.Lang.Long l: converted = l.LongValue(); break;
                case Java.Lang.Float f: converted = f.FloatValue(); break;
                case Java.Lang.Double d: converted = d.DoubleValue(); break;
                case Java.Lang.String s: converted = s.ToString(); break;
                default: converted = value; break;
            }
            if (converted is T typed)
            {
                result = typed;
                return true;
            }
            result = default(T);
            return false;
        }

        // Some settings pass their out parameter on by ref.
        public static bool TryConvertFromNative<T>(object value, ref T result)
        {
            return TryConvertFromNative((Java.Lang.Object)value, out result);
        }
    }
}
