/*
 * Builds default scanning-mode implementations through two static delegates, one for each
 * constructor shape, and both create SparkScanScanningModeDefaultImplementation. The Create
 * overloads invoke the matching delegate through a null-conditional call, and IsSupported reports
 * whether both delegates are present. All three members are virtual, so a subclass can replace
 * them.
 */
namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal class SparkScanScanningModeDefaultFactory
    {
        private static readonly System.Func<SparkScanScanningBehavior, SparkScanScanningPrecision, Unified.SparkScanScanningModeDefault, SparkScanScanningModeDefaultAbstract> creator = (scanningBehavior, scanningPrecision, scanningMode) 
                                                                                                                                                                               => new Implementation.SparkScanScanningModeDefaultImplementation(scanningBehavior, scanningPrecision, scanningMode);
        private static readonly System.Func<SparkScanScanningBehavior, SparkScanPreviewBehavior, Unified.SparkScanScanningModeDefault, SparkScanScanningModeDefaultAbstract> creator_with_behavior = (scanningBehavior, previewBehavior, scanningMode) 
                                                                                                                                                                               => new Implementation.SparkScanScanningModeDefaultImplementation(scanningBehavior, previewBehavior, scanningMode);
        
        /// <summary>
        /// In this class both readonly fields are initialized with lambdas, so this evaluates to
        /// true.
        /// </summary>
        public virtual bool IsSupported => creator != null && creator_with_behavior!= null;

        [System.Obsolete("Use Create(SparkScanScanningBehavior, SparkScanPreviewBehavior) instead.")]
        public virtual SparkScanScanningModeDefaultAbstract Create(SparkScanScanningBehavior scanningBehavior, SparkScanScanningPrecision scanningPrecision, Unified.SparkScanScanningModeDefault scanningMode)
        {
            // Returns null only if the delegate is null, which the initialized readonly field
            // rules out here; this overload serves the obsolete precision-based path.
            return creator?.Invoke(scanningBehavior, scanningPrecision, scanningMode);
        }
        public virtual SparkScanScanningModeDefaultAbstract Create(SparkScanScanningBehavior scanningBehavior, SparkScanPreviewBehavior previewBehavior, Unified.SparkScanScanningModeDefault scanningMode)
        {
            return creator_with_behavior?.Invoke(scanningBehavior, previewBehavior, scanningMode);
        }
    }
}
