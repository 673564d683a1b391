using System;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// Carries the scanning mode the view switched to, as the Java listener gives it.
    /// </summary>
    internal class ScanningModeChangeEventArgs : EventArgs
    {
        public global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal NewScanningMode { get; }

        public ScanningModeChangeEventArgs(global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal newScanningMode)
        {
            NewScanningMode = newScanningMode;
        }
    }
}
