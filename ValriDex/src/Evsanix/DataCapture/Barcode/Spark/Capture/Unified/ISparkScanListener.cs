using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified
{
    /// <summary>
    /// Hears each barcode SparkScan reads and each session update; SparkScanListenerRedirector
    /// calls it for Java.
    /// </summary>
    public interface ISparkScanListener
    {
        void OnBarcodeScanned(SparkScan sparkScan, SparkScanSession session, IFrameData frameData);

        void OnSessionUpdated(SparkScan sparkScan, SparkScanSession session, IFrameData frameData);
    }
}
