/*
 * Wraps a property bag of context settings held by a DataCaptureContextSettingsAbstract. The
 * static Factory creates that object in the public constructor. Every accessor checks the property
 * name with RequireNotNull and forwards to the implementation. Storage, type conversion and the
 * handling of missing names therefore belong to the implementation.
 */
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    public class DataCaptureContextSettings
    {
        private readonly DataCaptureContextSettingsAbstract implementation;

        public static bool IsSupported => DataCaptureContextSettings.Factory.IsSupported;

        public DataCaptureContextSettings()
        {
            implementation = Factory.Create();
        }

        public object GetProperty(string name)
        {
            return Current.GetProperty(name.RequireNotNull(nameof(name)));
        }

        public void SetProperty(string name, object value)
        {
            // Only the name is checked. The value, including null, goes to the implementation as
            // given.
            Current.SetProperty(name.RequireNotNull(nameof(name)), value);
        }

        public T GetProperty<T>(string name)
        {
            return Current.GetProperty<T>(name.RequireNotNull(nameof(name)));
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            return Current.TryGetProperty(name.RequireNotNull(nameof(name)), out result);
        }

        internal DataCaptureContextSettingsAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        internal static DataCaptureContextSettingsFactory Factory { get; set; } = new DataCaptureContextSettingsFactory();
    }
}
