using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// Gives the count view the brush of each barcode it marks, and is told of taps on them and of
    /// a completed capture list. A null brush keeps the view's own brush.
    /// </summary>
    public interface IBarcodeCountViewListener
    {
        Brush BrushForRecognizedBarcode(BarcodeCountView view, TrackedBarcode trackedBarcode);

        Brush BrushForUnrecognizedBarcode(BarcodeCountView view, TrackedBarcode trackedBarcode);

        Brush BrushForRecognizedBarcodeNotInList(BarcodeCountView view, TrackedBarcode trackedBarcode);

        void OnRecognizedBarcodeTapped(BarcodeCountView view, TrackedBarcode trackedBarcode);

        void OnUnrecognizedBarcodeTapped(BarcodeCountView view, TrackedBarcode trackedBarcode);

        void OnRecognizedBarcodeNotInListTapped(BarcodeCountView view, TrackedBarcode trackedBarcode);

        void OnFilteredBarcodeTapped(BarcodeCountView view, TrackedBarcode filteredBarcode);

        void OnCaptureListCompleted(BarcodeCountView view);
    }
}
