using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified
{
  /// <summary>
  /// Told of each scan of a barcode count mode it was added to, and of the start and end of its
  /// observation. The frame data is only valid during OnScan.
  /// </summary>
  public interface IBarcodeCountListener
  {
    void OnScan(BarcodeCount barcodeCount, BarcodeCountSession session, IFrameData frameData);

    void OnObservationStarted(BarcodeCount barcodeCount);

    void OnObservationStopped(BarcodeCount barcodeCount);
  }
}
