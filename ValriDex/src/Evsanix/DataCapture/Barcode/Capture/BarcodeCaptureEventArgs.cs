using System;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// Carries the mode, the session and the frame of one capture callback from Java.
    /// </summary>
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
