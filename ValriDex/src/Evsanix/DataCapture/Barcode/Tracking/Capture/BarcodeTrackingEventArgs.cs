using System;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    /// <summary>
    /// Carries the mode, the session and the frame of one tracking callback from Java.
    /// </summary>
    public class BarcodeTrackingEventArgs : EventArgs
    {
        public BarcodeTracking BarcodeTracking { get; }

        public BarcodeTrackingSession Session { get; }

        public IFrameData FrameData { get; }

        public BarcodeTrackingEventArgs(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData frameData)
        {
            BarcodeTracking = barcodeTracking;
            Session = session;
            FrameData = frameData;
        }
    }
}
