using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    /// <summary>
    /// Hears the selections and session updates of a BarcodeSelection; BarcodeSelectionListenerRedirector
    /// calls it for Java.
    /// </summary>
    public interface IBarcodeSelectionListener
    {
        void OnSelectionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData);

        void OnSessionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData);

        void OnObservationStarted(BarcodeSelection barcodeSelection);

        void OnObservationStopped(BarcodeSelection barcodeSelection);
    }
}
