/*
 * Wraps a public SparkScanToastSettings in its implementation through a static delegate. Create
 * returns null only when that delegate is missing.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal class SparkScanToastSettingsFactory
    {
        /// <summary>
        /// Tests only that the delegate exists, not whether the platform implementation works.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        private static readonly Func<SparkScanToastSettings, SparkScanToastSettingsAbstract> creator =
            (toastSettings) => new SparkScanToastSettingsImplementation(toastSettings);

        public virtual SparkScanToastSettingsAbstract Create(SparkScanToastSettings toastSettings) {
            return creator?.Invoke(toastSettings);
        }
    }
}
