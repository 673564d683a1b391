/*
 * Holds one platform settings object created at construction and forwards every property read and
 * write to it unchanged. The context builder and the context unwrap PlatformImpl to pass these
 * settings to the platform.
 */
using Evsanix.DataCapture.Core.Capture.Unified.Shared;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal class DataCaptureContextSettingsImplementation : DataCaptureContextSettingsAbstract
    {
        /// <summary>
        /// Only the constructor sets this, so the values written through this wrapper are the ones
        /// later applied.
        /// </summary>
        public Capture.DataCaptureContextSettings PlatformImpl { get; private set; }

        public DataCaptureContextSettingsImplementation()
        {
            PlatformImpl = new Core.Capture.DataCaptureContextSettings();
        }

        public override object GetProperty(string name)
        {
            return PlatformImpl.GetProperty(name);
        }

        public override T GetProperty<T>(string name)
        {
            return PlatformImpl.GetProperty<T>(name);
        }

        public override void SetProperty(string name, object value)
        {
            PlatformImpl.SetProperty(name, value);
        }

        public override bool TryGetProperty<T>(string name, out T result)
        {
            return PlatformImpl.TryGetProperty(name, out result);
        }
    }
}
