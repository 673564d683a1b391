/*
 * Wraps the Android scanning-mode objects for the default and target modes behind the unified
 * abstract classes. Each constructor converts the unified enums with ToNative, builds the native
 * mode, and then records the pairing in DependencyRegistry in both directions. Each direction is
 * recorded once under the concrete mode type and once under the ISparkScanScanningMode interface,
 * so code holding either side can find the other. The property overrides read from the native
 * object and convert back with FromNative, so the native mode is the only store of state.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    /// <summary>
    /// Default-mode wrapper, created by SparkScanScanningModeDefaultFactory, which passes in the
    /// unified SparkScanScanningModeDefault that this object serves as scanningMode.
    /// </summary>
    internal class SparkScanScanningModeDefaultImplementation : SparkScanScanningModeDefaultAbstract
    {
        /// <summary>
        /// Native mode built in the constructor; SparkScanViewSettingsImplementation reads it when
        /// a default-mode object is assigned as the default scanning mode.
        /// </summary>
        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeDefault PlatformImpl
        {
            get; private set;
        }

        [System.Obsolete("This constructor is obsolete. Use SparkScanScanningModeDefault(SparkScanScanningBehavior, SparkScanPreviewBehavior) instead.")]
        public SparkScanScanningModeDefaultImplementation(SparkScanScanningBehavior scanningBehavior, SparkScanScanningPrecision scanningPrecision, SparkScanScanningModeDefault scanningMode)
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeDefault(scanningBehavior.ToNative(), scanningPrecision.ToNative());
            // Each of the four Add calls fills a different registry: the first two map the native
            // object to the unified mode, under the concrete and the interface type, and the last
            // two map the unified mode back to the native one. A lookup by interface type relies
            // on the interface-keyed entries, not the concrete ones.
            DependencyRegistry<SparkScanScanningModeDefault>.Add(PlatformImpl, scanningMode);
            DependencyRegistry<ISparkScanScanningMode>.Add(PlatformImpl, scanningMode);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeDefault>.Add(scanningMode, PlatformImpl);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.ISparkScanScanningMode>.Add(scanningMode, PlatformImpl);
        }

        /// <summary>
        /// Current constructor: the same registration as the obsolete one, but the native mode is
        /// built from a preview behavior instead of a precision.
        /// </summary>
        public SparkScanScanningModeDefaultImplementation(SparkScanScanningBehavior scanningBehavior, SparkScanPreviewBehavior previewBehavior, SparkScanScanningModeDefault scanningMode)
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeDefault(scanningBehavior.ToNative(), previewBehavior.ToNative());
            DependencyRegistry<SparkScanScanningModeDefault>.Add(PlatformImpl, scanningMode);
            DependencyRegistry<ISparkScanScanningMode>.Add(PlatformImpl, scanningMode);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeDefault>.Add(scanningMode, PlatformImpl);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.ISparkScanScanningMode>.Add(scanningMode, PlatformImpl);
        }

        /// <summary>
        /// Read back from the native mode on each access rather than cached, so the value is
        /// whatever the native object reports.
        /// </summary>
        public override SparkScanScanningBehavior ScanningBehavior => PlatformImpl.ScanningBehavior.FromNative();

        [System.Obsolete("Replaced by SparkScanPreviewBehavior")]
        public override SparkScanScanningPrecision ScanningPrecision => PlatformImpl.ScanningPrecision.FromNative();

        public override SparkScanPreviewBehavior PreviewBehavior => PlatformImpl.PreviewBehavior.FromNative();
    }

    /// <summary>
    /// Target-mode counterpart of the default wrapper, with identical construction and registration
    /// steps, using the native SparkScanScanningModeTarget and registries keyed by the target
    /// types.
    /// </summary>
    internal class SparkScanScanningModeTargetImplementation : SparkScanScanningModeTargetAbstract
    {
        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeTarget PlatformImpl
        {
            get; private set;
        }

        [System.Obsolete("This constructor is obsolete. Use SparkScanScanningModeTarget(SparkScanScanningBehavior, SparkScanPreviewBehavior) instead.")]
        public SparkScanScanningModeTargetImplementation(SparkScanScanningBehavior scanningBehavior, SparkScanScanningPrecision scanningPrecision, SparkScanScanningModeTarget scanningMode)
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeTarget(scanningBehavior.ToNative(), scanningPrecision.ToNative());
            DependencyRegistry<SparkScanScanningModeTarget>.Add(PlatformImpl, scanningMode);
            DependencyRegistry<ISparkScanScanningMode>.Add(PlatformImpl, scanningMode);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeTarget>.Add(scanningMode, PlatformImpl);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.ISparkScanScanningMode>.Add(scanningMode, PlatformImpl);
        }

        public SparkScanScanningModeTargetImplementation(SparkScanScanningBehavior scanningBehavior, SparkScanPreviewBehavior previewBehavior, SparkScanScanningModeTarget scanningMode)
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeTarget(scanningBehavior.ToNative(), previewBehavior.ToNative());
            DependencyRegistry<SparkScanScanningModeTarget>.Add(PlatformImpl, scanningMode);
            DependencyRegistry<ISparkScanScanningMode>.Add(PlatformImpl, scanningMode);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeTarget>.Add(scanningMode, PlatformImpl);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.ISparkScanScanningMode>.Add(scanningMode, PlatformImpl);
        }

        public override SparkScanScanningBehavior ScanningBehavior => PlatformImpl.ScanningBehavior.FromNative();

        [System.Obsolete("Replaced by PreviewBehavior")]
        public override SparkScanScanningPrecision ScanningPrecision => PlatformImpl.ScanningPrecision.FromNative();

        public override SparkScanPreviewBehavior PreviewBehavior => PlatformImpl.PreviewBehavior.FromNative();
    }
}
