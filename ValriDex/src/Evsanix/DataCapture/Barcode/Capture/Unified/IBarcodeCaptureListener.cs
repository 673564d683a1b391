using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
    /// <summary>
    /// Listener of barcode capture: each scanned code, each session update, and the start and end
    /// of observation.
    /// </summary>
    public interface IBarcodeCaptureListener
    {
        void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData);

        void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData);

        void OnObservationStarted(BarcodeCapture barcodeCapture);

        void OnObservationStopped(BarcodeCapture barcodeCapture);
    }
}
