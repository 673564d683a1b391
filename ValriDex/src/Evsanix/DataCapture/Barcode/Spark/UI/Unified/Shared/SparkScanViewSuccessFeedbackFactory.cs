/*
 * Creates the success view feedback implementation through a parameterless static delegate. Create
 * returns null only when the delegate is missing.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal class SparkScanViewSuccessFeedbackFactory
    {
        public virtual bool IsSupported => creator != null;

        private static readonly Func<SparkScanViewSuccessFeedbackAbstract> creator =
            () => new SparkScanViewSuccessFeedbackImplementation();

        public virtual SparkScanViewSuccessFeedbackAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
