using System;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    /// <summary>
    /// Carries the mode, session and frame data of one barcode count callback, as given.
    /// </summary>
    public class BarcodeCountEventArgs : EventArgs
    {
        public BarcodeCount BarcodeCount { get; }

        public BarcodeCountSession Session { get; }

        public IFrameData FrameData { get; }

        public BarcodeCountEventArgs(BarcodeCount barcodeCount, BarcodeCountSession session, IFrameData frameData)
        {
            BarcodeCount = barcodeCount;
            Session = session;
            FrameData = frameData;
        }
    }
}
