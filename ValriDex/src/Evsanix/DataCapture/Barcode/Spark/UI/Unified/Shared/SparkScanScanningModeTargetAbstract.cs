/*
 * Declares the read-only properties a target-mode implementation supplies, matching the
 * default-mode contract: the scanning behavior, the obsolete scanning precision and the preview
 * behavior. SparkScanScanningModeTargetImplementation reads them from the native target mode.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal abstract class SparkScanScanningModeTargetAbstract
    {
        public abstract SparkScanScanningBehavior ScanningBehavior { get; }
        
        [System.Obsolete("Replaced by SparkScanPreviewBehavior")]
        public abstract SparkScanScanningPrecision ScanningPrecision { get; }
        
        public abstract SparkScanPreviewBehavior PreviewBehavior { get; }
    }
}
