namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    /// <summary>
    /// Contract behind DataCaptureContextBuilder; each option returns the builder to keep.
    /// </summary>
    internal abstract class DataCaptureContextBuilderAbstract
    {
        public abstract DataCaptureContextAbstract Build(DataCaptureContext context);
        public abstract DataCaptureContextBuilderAbstract DeviceName(string deviceName);
        public abstract DataCaptureContextBuilderAbstract ExternalId(string externalId);
        public abstract DataCaptureContextBuilderAbstract Settings(DataCaptureContextSettings settings);
    }
}
