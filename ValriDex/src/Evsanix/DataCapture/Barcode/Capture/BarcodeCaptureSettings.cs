/*
 * Builds the public API on top of the raw Java bridge: factory methods, a TimeSpan view of the
 * duplicate filter, CompositeType conversions, JSON loading that reports Java failures as
 * ArgumentException, and typed property access. Each property read goes through
 * GetPropertyInternal and checks for a Java Integer equal to PropertyNotFound (-1). The reads
 * differ in whether a missing property returns null, throws, or returns false.
 */
using System;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Kotlin.Jvm.Internal;
using Java.Util;
using RectF = Android.Graphics.RectF;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Additions.Internal;
using Evsanix.DataCapture.Barcode.Additions;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area;
using Evsanix.DataCapture.Core.Source;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Capture
{
    public sealed partial class BarcodeCaptureSettings
    {

        public static BarcodeCaptureSettings Create() => new BarcodeCaptureSettings();

        /// <summary>
        /// The preset value is converted to an enum set before the Set constructor receives it.
        /// </summary>
        public static BarcodeCaptureSettings Create(CapturePreset capturePresets) => new BarcodeCaptureSettings(capturePresets.GetEnumSet());

        public TimeSpan CodeDuplicateFilter
        {
            get => TimeSpan.FromSeconds(CodeDuplicateFilterInternal.AsSeconds());
            // Stores TotalSeconds as a float, e.g. 1.5 s becomes 1.5f and then
            // TimeInterval.Seconds(1.5f); the float keeps about seven significant digits.
            set => CodeDuplicateFilterInternal = TimeInterval.Seconds(Convert.ToSingle(value.TotalSeconds));
        }

        public static BarcodeCaptureSettings FromJson(string jsonData)
        {
            try
            {
                return FromJsonInternal(jsonData);
            }
            catch (Java.Lang.Exception exc)
            {
                // Only Java exceptions are rewrapped; the message and the original exception are
                // both kept.
                throw new ArgumentException(exc.Message, exc);
            }
        }

        public void UpdateFromJson(string jsonData)
        {
            try
            {
                UpdateFromJsonInternal(jsonData);
            }
            catch (Java.Lang.Exception exc)
            {
                throw new ArgumentException(exc.Message, exc);
            }
        }

        public void SetProperty(string name, object value)
        {
            ArgumentValidation.RequireNotNull(name, nameof(name));
            ArgumentValidation.RequireNotNull(value, nameof(value));

            // Converts the managed value into a Java object, since SetPropertyInternal passes only
            // Java handles.
            var converted = AndroidTypeConversion.ConvertToNative(value);
            SetPropertyInternal(name, converted);
        }

        public object? GetProperty(string name)
        {
            ArgumentValidation.RequireNotNull(name, nameof(name));

            var property = GetPropertyInternal(name);
            // An Integer of -1 returns null; any other result, including a Java null, is returned
            // as is.
            if (property is Java.Lang.Integer propertyAsInteger &&
                propertyAsInteger.IntValue() == PropertyNotFound)
            {
                return null;
            }

            return property;
        }

        public T GetProperty<T>(string name)
        {
            var property = GetPropertyInternal(name);
            // Unlike GetProperty, a null Java result also counts as missing and throws, naming the
            // property.
            if (property == null ||
                property is Java.Lang.Integer propertyAsInteger &&
                propertyAsInteger.IntValue() == PropertyNotFound)
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }

            return AndroidTypeConversion.ConvertFromNative<T>(property);
        }

        public bool TryGetProperty<T>(string name, out T? result)
        {
            result = default;

            var property = GetPropertyInternal(name);
            if (property == null ||
                property is Java.Lang.Integer propertyAsInteger &&
                propertyAsInteger.IntValue() == PropertyNotFound)
            {
                return false;
            }

            // Returns the converter's own success flag, so a property that exists but cannot
            // convert to T also gives false.
            return AndroidTypeConversion.TryConvertFromNative(property, out result);
        }

        public void EnableSymbologies(CompositeType compositeTypes)
            => EnableSymbologiesInternal(compositeTypes.GetEnumSet());

        public CompositeType EnabledCompositeTypes
        {
            get => EnabledCompositeTypesInternal.GetCompositeType();
            set => EnabledCompositeTypesInternal = value.GetEnumSet();
        }
    }
}
