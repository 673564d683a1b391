/*
 * Wraps native spark scan view feedback objects so callers can create error and success feedback
 * with managed types. Each subclass builds its native instance in its constructor, its properties
 * read back from that instance, and ToNative hands the instance on. The error variant converts the
 * resume delay between TimeSpan and the native seconds interval.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.Feedback;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Spark.UI 
{
    public abstract class SparkScanViewFeedback 
    {
        /// <summary>
        /// Each subclass returns the very instance its constructor built.
        /// </summary>
        internal abstract SparkScanViewFeedbackInternal ToNative();
    }
    
    public class SparkScanViewErrorFeedback : SparkScanViewFeedback 
    {
        /// <summary>
        /// Set once by whichever constructor runs, and every property below reads from it rather
        /// than holding its own copy.
        /// </summary>
        private SparkScanViewFeedbackInternal.Error nativeInstance;
        
        public string Message => nativeInstance.Message;

        /// <summary>
        /// The delay passes through a single-precision float: 1.5 s becomes TotalSeconds 1.5, then
        /// 1.5f, and reads back as 1.5 s.
        /// </summary>
        public TimeSpan ResumeCapturingDelay => TimeSpan.FromSeconds(nativeInstance.ResumeCapturingDelay.AsSeconds());
        
        public int VisualFeedbackColor => nativeInstance.VisualFeedbackColor;

        public Brush Brush => nativeInstance.Brush;

        public SparkScanViewErrorFeedback(string message, TimeSpan resumeCapturingDelay)
        {
            // The three constructors differ only in how many arguments reach the native Error, so
            // this form leaves colour and brush to the native constructor.
            nativeInstance = new SparkScanViewFeedbackInternal.Error(
                message,
                Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval.Seconds(Convert.ToSingle(resumeCapturingDelay.TotalSeconds))
            );
        }

        public SparkScanViewErrorFeedback(string message, TimeSpan resumeCapturingDelay, int visualFeedbackColor)
        {
            nativeInstance = new SparkScanViewFeedbackInternal.Error(
                message,
                Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval.Seconds(Convert.ToSingle(resumeCapturingDelay.TotalSeconds)),
                visualFeedbackColor
            );
        }

        public SparkScanViewErrorFeedback(string message, TimeSpan resumeCapturingDelay, int visualFeedbackColor, Brush brush)
        {
            nativeInstance = new SparkScanViewFeedbackInternal.Error(
                message,
                Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval.Seconds(Convert.ToSingle(resumeCapturingDelay.TotalSeconds)),
                visualFeedbackColor,
                brush
            );
        }

        internal override SparkScanViewFeedbackInternal ToNative() {
            return nativeInstance;
        }
    }

    public class SparkScanViewSuccessFeedback : SparkScanViewFeedback 
    {
        private SparkScanViewFeedbackInternal.Success nativeInstance;

        public int VisualFeedbackColor => nativeInstance.VisualFeedbackColor;

        public SparkScanViewSuccessFeedback()
        {
            // Without a colour argument, VisualFeedbackColor reports whatever the native Success
            // holds.
            nativeInstance = new SparkScanViewFeedbackInternal.Success();
        }

        public SparkScanViewSuccessFeedback(int visualFeedbackColor)
        {
            nativeInstance = new SparkScanViewFeedbackInternal.Success(visualFeedbackColor);
        }

        internal override SparkScanViewFeedbackInternal ToNative() {
            return nativeInstance;
        }
    }
}
