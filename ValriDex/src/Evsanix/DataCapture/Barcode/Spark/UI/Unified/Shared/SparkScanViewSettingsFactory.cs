/*
 * Creates the view settings implementation through a parameterless static delegate. Create returns
 * null only when the delegate is missing.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal class SparkScanViewSettingsFactory
    {
        public virtual bool IsSupported => creator != null;

        private static readonly Func<SparkScanViewSettingsAbstract> creator =
            () => new SparkScanViewSettingsImplementation();

        public virtual SparkScanViewSettingsAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
