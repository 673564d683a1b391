/*
 * Declares the read-only properties a default-mode implementation supplies: the scanning behavior,
 * the obsolete scanning precision and the preview behavior.
 * SparkScanScanningModeDefaultImplementation reads all three from the native mode.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal abstract class SparkScanScanningModeDefaultAbstract
    {
        public abstract SparkScanScanningBehavior ScanningBehavior { get; }
      
        [System.Obsolete("Replaced by SparkScanPreviewBehavior")]
        public abstract SparkScanScanningPrecision ScanningPrecision { get; }
      
        public abstract SparkScanPreviewBehavior PreviewBehavior { get; }
    }
}
