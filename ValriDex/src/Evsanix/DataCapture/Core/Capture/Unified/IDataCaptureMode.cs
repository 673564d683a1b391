namespace Evsanix.DataCapture.Core.Capture.Unified
{
    /// <summary>
    /// A capture mode a context runs; the context finds its platform mode through the registry.
    /// </summary>
    public interface IDataCaptureMode
    {
    }
}
