/*
 * Public success feedback for a scanned barcode, built from an optional color, brush and feedback.
 * Each constructor passes its arguments to the static Factory and keeps the implementation it
 * returns. Unlike the error feedback, it has no message or resume delay. All getters read through
 * Current and throw when that implementation is null.
 */
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.Additions;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified
{
    public class SparkScanBarcodeSuccessFeedback : SparkScanBarcodeFeedback
    {
        private readonly SparkScanBarcodeSuccessFeedbackAbstract implementation;

        /// <summary>
        /// Reflects the Factory installed at the time of the call, not the one used when any
        /// existing instance was built.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;
        /// <summary>
        /// Internal and settable, so a different factory can be installed. Instances that already
        /// exist keep their implementation.
        /// </summary>
        internal static SparkScanBarcodeSuccessFeedbackFactory Factory { get; set; } = new SparkScanBarcodeSuccessFeedbackFactory();

        public SparkScanBarcodeSuccessFeedback() {
            implementation = Factory.Create();
        }
        public SparkScanBarcodeSuccessFeedback(Color visualFeedbackColor) {
            implementation = Factory.Create(visualFeedbackColor);
        }
        public SparkScanBarcodeSuccessFeedback(Color visualFeedbackColor, Evsanix.DataCapture.Core.UI.Style.Unified.Brush brush) {
            implementation = Factory.Create(visualFeedbackColor, brush);
        }
        public SparkScanBarcodeSuccessFeedback(Color visualFeedbackColor, Evsanix.DataCapture.Core.UI.Style.Unified.Brush brush, Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback feedback) {
            implementation = Factory.Create(visualFeedbackColor, brush, feedback);
        }

        public Color VisualFeedbackColor => Current.VisualFeedbackColor;

        public Evsanix.DataCapture.Core.UI.Style.Unified.Brush Brush => Current.Brush;
        public Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Feedback => Current.Feedback;
        /// <summary>
        /// Throws NotImplementedInReferenceAssembly when the factory returned null, so every
        /// property read fails the same way.
        /// </summary>
        internal SparkScanBarcodeSuccessFeedbackAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
