/*
 * Declares the one member a version implementation supplies: its version string.
 */
namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal abstract class DataCaptureVersionAbstract
    {
        public abstract string Version { get; }
    }
}
