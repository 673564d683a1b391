/*
 * Defines the feedback contract and the factory that builds the one implementation shown here.
 * Since creator is set at initialization, IsSupported is true and Create returns a new
 * implementation per call.
 */
using System;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Count.Feedback.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Count.Feedback.Unified.Shared
{
    internal abstract class BarcodeCountFeedbackAbstract
    {
        public abstract Core.Common.Feedback.Unified.Feedback Success { get; set; }
        public abstract Core.Common.Feedback.Unified.Feedback Failure { get; set; }
    }

    internal class BarcodeCountFeedbackFactory
    {
        private static readonly Func<BarcodeCountFeedbackAbstract> creator =
            () => new BarcodeCountFeedbackImplementation();

        public virtual bool IsSupported => creator != null;

        public virtual BarcodeCountFeedbackAbstract Create() => creator?.Invoke();
    }
}
