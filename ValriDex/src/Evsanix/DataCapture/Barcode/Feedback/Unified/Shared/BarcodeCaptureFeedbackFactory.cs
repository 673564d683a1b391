/*
 * Supplies BarcodeCaptureFeedback implementations from a creator fixed in the static constructor.
 * IsSupported reports whether a creator exists, Create returns null without one, and both are
 * virtual so they can be overridden.
 */
using System;
using Evsanix.DataCapture.Barcode.Feedback.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Feedback.Unified.Shared
{
    internal class BarcodeCaptureFeedbackFactory
    {
        private static readonly Func<BarcodeCaptureFeedbackAbstract> creator;
        
        static BarcodeCaptureFeedbackFactory()
        {
            creator = () => new BarcodeCaptureFeedbackImplementation();
        }
        
        public virtual bool IsSupported => creator != null;

        public virtual BarcodeCaptureFeedbackAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
