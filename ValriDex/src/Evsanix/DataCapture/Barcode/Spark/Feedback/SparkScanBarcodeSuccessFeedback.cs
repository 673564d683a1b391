using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    /// <summary>
    /// Success feedback for one scanned barcode; without arguments the native object keeps its own
    /// colour, brush and feedback.
    /// </summary>
    public class SparkScanBarcodeSuccessFeedback : SparkScanBarcodeFeedback
    {
        private readonly SparkScanBarcodeFeedbackInternal.Success nativeInstance;

        public int VisualFeedbackColor => nativeInstance.VisualFeedbackColor;

        public Brush Brush => nativeInstance.Brush;

        public SparkScanBarcodeSuccessFeedback()
        {
            nativeInstance = new SparkScanBarcodeFeedbackInternal.Success();
        }

        public SparkScanBarcodeSuccessFeedback(int visualFeedbackColor, Brush brush, Core.Common.Feedback.Feedback feedback)
        {
            nativeInstance = new SparkScanBarcodeFeedbackInternal.Success(visualFeedbackColor, brush, feedback);
        }

        internal override SparkScanBarcodeFeedbackInternal ToNative() => nativeInstance;
    }
}
