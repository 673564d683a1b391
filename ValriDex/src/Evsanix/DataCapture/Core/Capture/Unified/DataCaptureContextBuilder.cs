/*
 * Builds a capture context step by step over a DataCaptureContextBuilderAbstract created from the
 * license key. Each setter passes its checked argument to the current abstract builder, stores
 * whatever builder that call returns, and returns this wrapper for chaining. Build then hands the
 * final abstract builder to DataCaptureContext.Factory, which produces the public context.
 */
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    public class DataCaptureContextBuilder
    {
        /// <summary>
        /// Not readonly, because each setter replaces it with the builder returned by the abstract
        /// step, which may be a different object.
        /// </summary>
        private DataCaptureContextBuilderAbstract implementation;

        internal DataCaptureContextBuilder(string licenseKey)
        {
            implementation = Factory.Create(licenseKey.RequireNotNull(nameof(licenseKey)));
        }

        public static bool IsSupported => Factory.IsSupported;

        public DataCaptureContextBuilder DeviceName(string deviceName)
        {
            implementation = Current.DeviceName(deviceName.RequireNotNull(nameof(deviceName)));
            return this;
        }

        public DataCaptureContextBuilder ExternalId(string externalId)
        {
            implementation = Current.ExternalId(externalId.RequireNotNull(nameof(externalId)));
            return this;
        }

        public DataCaptureContextBuilder Settings(DataCaptureContextSettings settings)
        {
            implementation = Current.Settings(settings.RequireNotNull(nameof(settings)));
            return this;
        }

        public DataCaptureContext Build()
        {
            return DataCaptureContext.Factory.Create(Current);
        }

        internal DataCaptureContextBuilderAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        internal static DataCaptureContextBuilderFactory Factory { get; set; } = new DataCaptureContextBuilderFactory();
    }
}
