/*
 * Wraps the two nested native scanning-mode types, Target and Default, behind the public
 * ISparkScanScanningMode interface. Each public constructor builds a fresh native instance from a
 * scanning behavior plus either a preview behavior or the obsolete scanning precision. The
 * internal constructors wrap an existing native instance instead. Every property reads straight
 * from the held instance, and ToNative hands that instance back to assembly code.
 */
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public class SparkScanScanningModeTarget : ISparkScanScanningMode
    {
        /// <summary>
        /// Assigned only in a constructor and never reassigned, so every property reflects this one
        /// native Target.
        /// </summary>
        private readonly SparkScanScanningModeInternal.Target nativeInstance;

        [System.Obsolete("This constructor is obsolete. Use SparkScanScanningModeTarget(SparkScanScanningBehavior, SparkScanPreviewBehavior) instead.")]
        public SparkScanScanningModeTarget(SparkScanScanningBehavior scanningBehavior, SparkScanScanningPrecision scanningPrecision)
        {
            nativeInstance = new SparkScanScanningModeInternal.Target(scanningBehavior, scanningPrecision);
        }

        public SparkScanScanningModeTarget(SparkScanScanningBehavior scanningBehavior, SparkScanPreviewBehavior previewBehavior)
        {
            nativeInstance = new SparkScanScanningModeInternal.Target(scanningBehavior, previewBehavior);
        }

        /// <summary>
        /// Lets assembly code wrap a native Target it already holds, such as one read back from
        /// native state; the argument goes through RequireNotNull before it is stored.
        /// </summary>
        internal SparkScanScanningModeTarget(SparkScanScanningModeInternal.Target instance)
        {
            nativeInstance = instance.RequireNotNull(nameof(instance));
        }

        public SparkScanScanningBehavior ScanningBehavior => nativeInstance.ScanningBehavior;

        [System.Obsolete("Replaced by PreviewBehavior")]
        public SparkScanScanningPrecision ScanningPrecision => nativeInstance.ScanningPrecision;

        public SparkScanPreviewBehavior PreviewBehavior => nativeInstance.PreviewBehavior;

        /// <summary>
        /// Explicit implementation, so it is reachable only through an ISparkScanScanningMode
        /// reference and returns the stored instance itself.
        /// </summary>
        SparkScanScanningModeInternal ISparkScanScanningMode.ToNative() => nativeInstance;
    }

    public class SparkScanScanningModeDefault : ISparkScanScanningMode
    {
        /// <summary>
        /// Same wrapping pattern as the Target class, but over the native Default type.
        /// </summary>
        private readonly SparkScanScanningModeInternal.Default nativeInstance;

        [System.Obsolete("This constructor is obsolete. Use SparkScanScanningModeDefault(SparkScanScanningBehavior, SparkScanPreviewBehavior) instead.")]
        public SparkScanScanningModeDefault(SparkScanScanningBehavior scanningBehavior, SparkScanScanningPrecision scanningPrecision)
        {
            nativeInstance = new SparkScanScanningModeInternal.Default(scanningBehavior, scanningPrecision);
        }

        public SparkScanScanningModeDefault(SparkScanScanningBehavior scanningBehavior, SparkScanPreviewBehavior previewBehavior)
        {
            nativeInstance = new SparkScanScanningModeInternal.Default(scanningBehavior, previewBehavior);
        }

        /// <summary>
        /// Wraps an existing native Default after the same RequireNotNull check.
        /// </summary>
        internal SparkScanScanningModeDefault(SparkScanScanningModeInternal.Default instance)
        {
            nativeInstance = instance.RequireNotNull(nameof(instance));
        }

        public SparkScanScanningBehavior ScanningBehavior => nativeInstance.ScanningBehavior;

        [System.Obsolete("Replaced by PreviewBehavior")]
        public SparkScanScanningPrecision ScanningPrecision => nativeInstance.ScanningPrecision;

        public SparkScanPreviewBehavior PreviewBehavior => nativeInstance.PreviewBehavior;

        /// <summary>
        /// Returns the stored Default, as the interface method in the Target class does.
        /// </summary>
        SparkScanScanningModeInternal ISparkScanScanningMode.ToNative() => nativeInstance;
    }
}
