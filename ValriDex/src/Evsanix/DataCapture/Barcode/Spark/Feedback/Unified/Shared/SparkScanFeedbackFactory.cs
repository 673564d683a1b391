/*
 * Builds the default SparkScanFeedback implementation through a single static delegate; its
 * initializer sets that delegate, so IsSupported is true.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared
{
    internal class SparkScanFeedbackFactory
    {
        private static readonly Func<SparkScanFeedbackAbstract?> creator =
            () =>
                new SparkScanFeedbackImplementation();

        public virtual bool IsSupported => creator != null;

        public virtual SparkScanFeedbackAbstract? Create() => creator?.Invoke();
    }
}
