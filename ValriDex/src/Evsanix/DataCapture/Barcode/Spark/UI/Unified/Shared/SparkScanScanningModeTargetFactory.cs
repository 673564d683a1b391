/*
 * Creates scanning mode targets through two static delegates, one for each
 * SparkScanScanningModeTargetImplementation constructor. One variant takes a scanning precision
 * and is obsolete. The other takes a preview behavior. Each Create method forwards its three
 * arguments to its own delegate.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal class SparkScanScanningModeTargetFactory
    {
        private static readonly Func<SparkScanScanningBehavior, SparkScanScanningPrecision,
          SparkScanScanningModeTarget, SparkScanScanningModeTargetAbstract> creator =
          (scanningBehavior, scanningPrecision, scanningMode) => {
            return new SparkScanScanningModeTargetImplementation(scanningBehavior, scanningPrecision, scanningMode);
          };

        private static readonly Func<SparkScanScanningBehavior, SparkScanPreviewBehavior,
            SparkScanScanningModeTarget, SparkScanScanningModeTargetAbstract> creator_with_behavior =
            (scanningBehavior, previewBehavior, scanningMode) => {
              return new SparkScanScanningModeTargetImplementation(scanningBehavior, previewBehavior, scanningMode);
            };

        /// <summary>
        /// Checks only the precision-based delegate. It does not check creator_with_behavior, which
        /// the newer Create uses.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        [Obsolete("Use Create(SparkScanScanningBehavior, SparkScanPreviewBehavior) instead.")]
        public virtual SparkScanScanningModeTargetAbstract Create(SparkScanScanningBehavior scanningBehavior,
          SparkScanScanningPrecision scanningPrecision, SparkScanScanningModeTarget scanningMode) {
            // The null-conditional call returns null instead of throwing if the delegate is
            // missing.
            return creator?.Invoke(scanningBehavior, scanningPrecision, scanningMode);
        }

        public virtual SparkScanScanningModeTargetAbstract Create(SparkScanScanningBehavior scanningBehavior,
          SparkScanPreviewBehavior previewBehavior, SparkScanScanningModeTarget scanningMode) {
            // Same null-conditional forwarding as the obsolete overload, but through the
            // preview-behavior delegate.
            return creator_with_behavior?.Invoke(scanningBehavior, previewBehavior, scanningMode);
        }
    }
}
