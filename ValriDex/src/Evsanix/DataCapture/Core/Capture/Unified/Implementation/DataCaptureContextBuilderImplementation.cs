/*
 * Wraps the platform context builder for the unified API. Each fluent call forwards to the
 * platform builder and keeps the builder it returns. Build then turns the accumulated platform
 * builder into a platform context and wraps that in a unified context implementation.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal class DataCaptureContextBuilderImplementation : DataCaptureContextBuilderAbstract
    {
        /// <summary>
        /// Each fluent method reassigns this with the platform builder's return value, so chaining
        /// keeps working whether the platform returns itself or a new builder.
        /// </summary>
        public Core.Capture.DataCaptureContextBuilder PlatformImpl { get; private set; }

        public DataCaptureContextBuilderImplementation(string licensekey)
        {
            PlatformImpl = Core.Capture.DataCaptureContext.Builder(licensekey, PluginInfo.Forms_FrameworkName);
        }

        public override DataCaptureContextAbstract Build(DataCaptureContext context)
        {
            var platformContext = PlatformImpl.Build();
            // The wrapper's constructor registers the unified and platform contexts against each
            // other, and later callbacks rely on that to map platform objects back.
            return new DataCaptureContextImplementation(context, platformContext);
        }

        public override DataCaptureContextBuilderAbstract DeviceName(string deviceName)
        {
            PlatformImpl = PlatformImpl.DeviceName(deviceName);
            return this;
        }

        public override DataCaptureContextBuilderAbstract ExternalId(string externalId)
        {
            PlatformImpl = PlatformImpl.ExternalId(externalId);
            return this;
        }

        public override DataCaptureContextBuilderAbstract Settings(DataCaptureContextSettings settings)
        {
            // Null settings are rejected first; then the platform settings held by the unified
            // settings' implementation object are unwrapped and handed on.
            var platformSettings = (ArgumentValidation.RequireNotNull(settings, nameof(settings)).Current as DataCaptureContextSettingsImplementation).PlatformImpl;
            PlatformImpl = PlatformImpl.Settings(platformSettings);
            return this;
        }
    }
}
