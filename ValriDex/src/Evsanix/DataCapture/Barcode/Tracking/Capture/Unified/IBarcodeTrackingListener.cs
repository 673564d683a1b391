using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    /// <summary>
    /// Listener of barcode tracking: the tracked codes of each processed frame.
    /// </summary>
    public interface IBarcodeTrackingListener
    {
        void OnSessionUpdated(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData frameData);
    }
}
