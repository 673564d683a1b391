/*
 * Event payload that carries the capture mode, its session and the frame data; the constructor
 * sets all three once and does not check them for null.
 */
using Evsanix.DataCapture.Core.Data.Unified;
using System;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
  public class BarcodeCaptureEventArgs : EventArgs
  {
    public BarcodeCapture BarcodeCapture { get; }

    public BarcodeCaptureSession Session { get; }

    public IFrameData FrameData { get; }

    public BarcodeCaptureEventArgs(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
    {
      BarcodeCapture = barcodeCapture;
      Session = session;
      FrameData = frameData;
    }
  }
}
