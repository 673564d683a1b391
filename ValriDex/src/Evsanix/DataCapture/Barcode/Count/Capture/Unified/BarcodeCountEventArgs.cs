using System;
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified
{
  /// <summary>
  /// Carries the mode, the session and the frame of one scan of barcode count.
  /// </summary>
  public class BarcodeCountEventArgs : EventArgs
  {
    public BarcodeCountEventArgs(BarcodeCount barcodeCount, BarcodeCountSession session, IFrameData frameData)
    {
      BarcodeCount = barcodeCount;
      Session = session;
      FrameData = frameData;
    }

    public BarcodeCount BarcodeCount { get; }

    public BarcodeCountSession Session { get; }

    public IFrameData FrameData { get; }
  }
}
