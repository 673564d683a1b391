using System;
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    /// <summary>
    /// Carries the mode, session and frame data of one tracking event. Values are stored as given.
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
