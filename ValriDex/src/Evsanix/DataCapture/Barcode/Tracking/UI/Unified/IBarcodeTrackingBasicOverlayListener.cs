using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified
{
    /// <summary>
    /// Listener of the basic tracking overlay: the brush of each tracked code, and taps on codes.
    /// </summary>
    public interface IBarcodeTrackingBasicOverlayListener
    {
        Brush BrushForTrackedBarcode(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode);

        void OnTrackedBarcodeTapped(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode);
    }
}
