/*
 * Wraps a platform scanning-mode object behind ISparkScanScanningMode. Each constructor asks the
 * shared static Factory for an implementation, passing the behaviors and the wrapper itself. Every
 * property then reads straight through Current, so the wrapper keeps no values of its own.
 */
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    public class SparkScanScanningModeDefault : ISparkScanScanningMode
    {
        public static bool IsSupported => Factory.IsSupported;

        private readonly SparkScanScanningModeDefaultAbstract implementation;

        /// <summary>
        /// Static and settable, so one factory serves every instance. Replacing it affects only
        /// objects built afterwards, because implementation is fixed once in the constructor.
        /// </summary>
        internal static SparkScanScanningModeDefaultFactory Factory { get; set; } = new SparkScanScanningModeDefaultFactory();

        [System.Obsolete("This constructor is obsolete. Use SparkScanScanningModeDefault(SparkScanScanningBehavior, SparkScanPreviewBehavior) instead.")]
        public SparkScanScanningModeDefault(
#pragma warning disable CS0618
          SparkScanScanningBehavior scanningBehavior, SparkScanScanningPrecision scanningPrecision)
        {
            implementation = Factory.Create(scanningBehavior, scanningPrecision, this);
#pragma warning restore CS0618
        }

        public SparkScanScanningModeDefault(
#pragma warning disable CS0618
          SparkScanScanningBehavior scanningBehavior, SparkScanPreviewBehavior previewBehavior)
#pragma warning restore CS0618
        {
            implementation = Factory.Create(scanningBehavior, previewBehavior, this);
        }

        public SparkScanScanningBehavior ScanningBehavior => Current.ScanningBehavior;

        [System.Obsolete("Replaced by PreviewBehavior")]
        public SparkScanScanningPrecision ScanningPrecision => Current.ScanningPrecision;

        public SparkScanPreviewBehavior PreviewBehavior => Current.PreviewBehavior;

        /// <summary>
        /// The null check runs on every property read. If the factory produced null, the read
        /// throws the exception built by ArgumentValidation.NotImplementedInReferenceAssembly, and
        /// the null is never dereferenced.
        /// </summary>
        internal SparkScanScanningModeDefaultAbstract Current
            => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
