/*
 * Public error feedback for a scanned barcode, carrying a message, a delay before capture resumes,
 * a color, a brush and an optional feedback. Each constructor hands its arguments to the static
 * Factory, and the result becomes the implementation behind every getter. Getters go through
 * Current, which throws NotImplementedInReferenceAssembly when the factory gave back null.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.Additions;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified
{
    public class SparkScanBarcodeErrorFeedback : SparkScanBarcodeFeedback
    {
        private readonly SparkScanBarcodeErrorFeedbackAbstract implementation;

        /// <summary>
        /// Reports the support of whatever Factory is installed at the time of the call.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;
        /// <summary>
        /// The internal setter allows the factory to be swapped. This only affects objects
        /// constructed afterwards, because each instance keeps the implementation it was built
        /// with.
        /// </summary>
        internal static SparkScanBarcodeErrorFeedbackFactory Factory { get; set; } = new SparkScanBarcodeErrorFeedbackFactory();

        public SparkScanBarcodeErrorFeedback(string message, System.TimeSpan resumeCapturingDelay) {
            implementation = Factory.Create(message, resumeCapturingDelay);
        }
        public SparkScanBarcodeErrorFeedback(string message, System.TimeSpan resumeCapturingDelay, Color visualFeedbackColor) {
            implementation = Factory.Create(message, resumeCapturingDelay, visualFeedbackColor);
        }
        public SparkScanBarcodeErrorFeedback(string message, System.TimeSpan resumeCapturingDelay, Color visualFeedbackColor, Evsanix.DataCapture.Core.UI.Style.Unified.Brush brush) {
            implementation = Factory.Create(message, resumeCapturingDelay, visualFeedbackColor, brush);
        }
        public SparkScanBarcodeErrorFeedback(string message, System.TimeSpan resumeCapturingDelay, Color visualFeedbackColor, Evsanix.DataCapture.Core.UI.Style.Unified.Brush brush, Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback feedback) {
            implementation = Factory.Create(message, resumeCapturingDelay, visualFeedbackColor, brush, feedback);
        }

        public string Message => Current.Message;
        public System.TimeSpan ResumeCapturingDelay => Current.ResumeCapturingDelay;
        public Color VisualFeedbackColor => Current.VisualFeedbackColor;

        public Evsanix.DataCapture.Core.UI.Style.Unified.Brush Brush => Current.Brush;
        public Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Feedback => Current.Feedback;

        /// <summary>
        /// A null implementation means the factory could not build one. Every property read then
        /// throws instead of returning a default.
        /// </summary>
        internal SparkScanBarcodeErrorFeedbackAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
