namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified
{
    /// <summary>
    /// Told how a capture list progresses: each session update, the completion of the list, and
    /// the start and end of its observation.
    /// </summary>
    public interface IBarcodeCountCaptureListListener
    {
        void OnCaptureListSessionUpdated(BarcodeCountCaptureList list, BarcodeCountCaptureListSession session);

        void OnCaptureListCompleted(BarcodeCountCaptureList list, BarcodeCountCaptureListSession session);

        void OnObservationStarted(BarcodeCountCaptureList list);

        void OnObservationStopped(BarcodeCountCaptureList list);
    }
}
