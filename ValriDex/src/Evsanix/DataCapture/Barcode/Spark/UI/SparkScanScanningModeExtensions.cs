using System;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    internal static class SparkScanScanningModeExtensions
    {
        /// <summary>
        /// Wraps a mode that comes from Java in the public class of its kind.
        /// </summary>
        public static ISparkScanScanningMode FromNative(this SparkScanScanningModeInternal mode)
        {
            switch (mode)
            {
                case SparkScanScanningModeInternal.Target target: return new SparkScanScanningModeTarget(target);
                case SparkScanScanningModeInternal.Default @default: return new SparkScanScanningModeDefault(@default);
                default: throw new ArgumentException($"Unknown scanning mode {mode?.GetType()}.", nameof(mode));
            }
        }
    }
}
