using System;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// Carries the mode, the session and the frame of one SparkScan callback from Java.
    /// </summary>
    public class SparkScanEventArgs : EventArgs
    {
        public SparkScan SparkScan { get; }

        public SparkScanSession Session { get; }

        public IFrameData FrameData { get; }

        public SparkScanEventArgs(SparkScan sparkScan, SparkScanSession session, IFrameData frameData)
        {
            SparkScan = sparkScan;
            Session = session;
            FrameData = frameData;
        }
    }
}
