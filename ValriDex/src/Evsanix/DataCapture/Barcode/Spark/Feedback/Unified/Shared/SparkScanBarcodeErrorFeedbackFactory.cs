/*
 * Creates error feedback implementations through four static delegates, one for each constructor
 * of SparkScanBarcodeErrorFeedbackImplementation. They range from message and resume delay alone
 * up to message, delay, color, brush and Feedback. Each Create overload calls its matching
 * delegate with the null-conditional operator, and IsSupported checks that all four are present.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Xamarin.Forms;
using UiBrush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared
{

    internal class SparkScanBarcodeErrorFeedbackFactory
    {

        /// <summary>
        /// The delegates are static readonly and set by their initializers, so they are non-null,
        /// and IsSupported returns true for this class unless a subclass overrides it.
        /// </summary>
        private static readonly Func<string, TimeSpan, SparkScanBarcodeErrorFeedbackAbstract?> creator =
            (message, resumeCapturingDelay) =>
                new SparkScanBarcodeErrorFeedbackImplementation(
                    message, resumeCapturingDelay
                );

        private static readonly Func<string, TimeSpan, Xamarin.Forms.Color, SparkScanBarcodeErrorFeedbackAbstract?> creator_with_color =
            (message, resumeCapturingDelay, visualFeedbackColor) =>
                new SparkScanBarcodeErrorFeedbackImplementation(
                    message, resumeCapturingDelay, visualFeedbackColor
                );

        private static readonly Func<string, TimeSpan, Xamarin.Forms.Color, UiBrush, SparkScanBarcodeErrorFeedbackAbstract?> creator_with_brush =
            (message, resumeCapturingDelay, visualFeedbackColor, brush) =>
                new SparkScanBarcodeErrorFeedbackImplementation(
                    message, resumeCapturingDelay, visualFeedbackColor, brush
                );

        /// <summary>
        /// The feedback argument is nullable and is handed unchanged to the implementation
        /// constructor.
        /// </summary>
        private static readonly Func<string, TimeSpan, Xamarin.Forms.Color, UiBrush, Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback?, SparkScanBarcodeErrorFeedbackAbstract?> creator_with_feedback =
            (message, resumeCapturingDelay, visualFeedbackColor, brush, feedback) =>
                new SparkScanBarcodeErrorFeedbackImplementation(
                    message, resumeCapturingDelay, visualFeedbackColor, brush, feedback
                );



        /// <summary>
        /// All four delegates are checked, so a true result means no Create overload can return
        /// null for want of its delegate.
        /// </summary>
        public virtual bool IsSupported => creator != null && creator_with_brush != null && creator_with_color != null && creator_with_feedback != null;

        /// <summary>
        /// Virtual, so a subclass can replace the creation; the base returns whatever its delegate
        /// builds.
        /// </summary>
        public virtual SparkScanBarcodeErrorFeedbackAbstract? Create(string message, TimeSpan resumeCapturingDelay) => creator?.Invoke(message, resumeCapturingDelay);

        public virtual SparkScanBarcodeErrorFeedbackAbstract? Create(string message, TimeSpan resumeCapturingDelay, Xamarin.Forms.Color visualFeedbackColor) => creator_with_color?.Invoke(message, resumeCapturingDelay, visualFeedbackColor);

        public virtual SparkScanBarcodeErrorFeedbackAbstract? Create(string message, TimeSpan resumeCapturingDelay, Xamarin.Forms.Color visualFeedbackColor, UiBrush brush) => creator_with_brush?.Invoke(message, resumeCapturingDelay, visualFeedbackColor, brush);

        public virtual SparkScanBarcodeErrorFeedbackAbstract? Create(string message, TimeSpan resumeCapturingDelay, Xamarin.Forms.Color visualFeedbackColor, UiBrush brush, Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback? feedback) => creator_with_feedback?.Invoke(message, resumeCapturingDelay, visualFeedbackColor, brush, feedback);
    }
}
