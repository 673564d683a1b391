/*
 * Declares the settable pair of unified feedbacks used for a successful scan and for an error.
 */
using Evsanix.DataCapture.Core.Common.Feedback.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared
{
    internal abstract class SparkScanFeedbackAbstract
    {
        public abstract Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Success { get; set; }

        public abstract Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Error { get; set; }
    }
}
