/*
 * Builds selection feedback implementations from a static delegate that creates a new one per
 * call. The delegate is never null, so the base class always reports supported; both members are
 * virtual and can be overridden.
 */
using System;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Unified
{
    internal class BarcodeSelectionFeedbackFactory
    {
        private static readonly Func<BarcodeSelectionFeedbackAbstract> creator
            = () => new Implementation.BarcodeSelectionFeedbackImplementation();

        public virtual bool IsSupported => creator != null;

        public virtual BarcodeSelectionFeedbackAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
