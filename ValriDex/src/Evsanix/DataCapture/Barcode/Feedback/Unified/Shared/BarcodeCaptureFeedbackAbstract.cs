/*
 * Contract for the settable Success feedback that platform implementations provide.
 */
namespace Evsanix.DataCapture.Barcode.Feedback.Unified.Shared
{
    internal abstract class BarcodeCaptureFeedbackAbstract
    {
        public abstract Core.Common.Feedback.Unified.Feedback Success { get; set; }
    }
}
