/*
 * The abstract contract that the feedback wrapper forwards to: a single settable unified Selection
 * feedback.
 */
using Evsanix.DataCapture.Core.Common.Feedback.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Unified.Shared
{
    internal abstract class BarcodeSelectionFeedbackAbstract
    {
        public abstract Core.Common.Feedback.Unified.Feedback Selection { get; set; }
    }
}
