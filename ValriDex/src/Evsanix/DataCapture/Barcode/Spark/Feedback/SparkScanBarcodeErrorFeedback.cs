using System;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    /// <summary>
    /// Error feedback for one scanned barcode; wraps the native object made in its constructor.
    /// </summary>
    public class SparkScanBarcodeErrorFeedback : SparkScanBarcodeFeedback
    {
        private readonly SparkScanBarcodeFeedbackInternal.Error nativeInstance;

        public string Message => nativeInstance.Message;

        /// <summary>
        /// Rebuilt from the native float seconds, as SparkScanViewErrorFeedback does.
        /// </summary>
        public TimeSpan ResumeCapturingDelay => TimeSpan.FromSeconds(nativeInstance.ResumeCapturingDelay.AsSeconds());

        public int VisualFeedbackColor => nativeInstance.VisualFeedbackColor;

        public Brush Brush => nativeInstance.Brush;

        public SparkScanBarcodeErrorFeedback(string message, TimeSpan resumeCapturingDelay)
        {
            nativeInstance = new SparkScanBarcodeFeedbackInternal.Error(message, ToTimeInterval(resumeCapturingDelay));
        }

        public SparkScanBarcodeErrorFeedback(string message, TimeSpan resumeCapturingDelay, int visualFeedbackColor,
            Brush brush, Core.Common.Feedback.Feedback feedback)
        {
            nativeInstance = new SparkScanBarcodeFeedbackInternal.Error(message, ToTimeInterval(resumeCapturingDelay),
                visualFeedbackColor, brush, feedback);
        }

        private static Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval ToTimeInterval(TimeSpan delay) =>
            Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval.Seconds(Convert.ToSingle(delay.TotalSeconds));

        internal override SparkScanBarcodeFeedbackInternal ToNative() => nativeInstance;
    }
}
