namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Shared
{
    /// <summary>
    /// Platform contract behind the shared capture list; the list only hands itself to the mode,
    /// so it has no members of its own here.
    /// </summary>
    internal abstract class BarcodeCountCaptureListAbstract
    {
    }
}
