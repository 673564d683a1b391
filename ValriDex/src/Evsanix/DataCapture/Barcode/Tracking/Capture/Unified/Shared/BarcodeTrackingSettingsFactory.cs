/*
 * Creates BarcodeTrackingSettingsImplementation objects either with default settings or from a
 * deprecated BarcodeTrackingScenario. Each Create call builds a new instance.
 */
using System;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
#pragma warning disable CS0618
    internal class BarcodeTrackingSettingsFactory
    {
        private static readonly Func<BarcodeTrackingSettingsAbstract> creator =
          () => new BarcodeTrackingSettingsImplementation();
        [Obsolete("BarcodeTrackingScenario is deprecated")]
        private static readonly Func<BarcodeTrackingScenario, BarcodeTrackingSettingsAbstract> creator2 =
          (scenario) => new BarcodeTrackingSettingsImplementation(scenario);

        /// <summary>
        /// Both creators must exist. Since both are assigned lambdas here, this is true unless a
        /// subclass overrides it.
        /// </summary>
        public virtual bool IsSupported => creator != null && creator2 != null;

        public virtual BarcodeTrackingSettingsAbstract Create()
        {
            return creator?.Invoke();
        }

        [Obsolete("Setting a scenario is no longer recommended, use the BarcodeTrackingSettingsAbstract.Create() instead.")]
        public virtual BarcodeTrackingSettingsAbstract Create(BarcodeTrackingScenario scenario)
        {
            return creator2?.Invoke(scenario);
        }
    }
#pragma warning restore CS0618
}
