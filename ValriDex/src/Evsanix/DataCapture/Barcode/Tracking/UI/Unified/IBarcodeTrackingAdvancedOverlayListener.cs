using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified
{
    /// <summary>
    /// Listener of the advanced tracking overlay: the view shown beside each tracked code, its
    /// anchor and its offset.
    /// </summary>
    public interface IBarcodeTrackingAdvancedOverlayListener
    {
        View ViewForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);

        Anchor AnchorForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);

        PointWithUnit OffsetForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);
    }
}
