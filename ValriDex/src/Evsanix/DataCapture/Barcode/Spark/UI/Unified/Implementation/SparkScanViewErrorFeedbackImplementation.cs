/*
 * Wraps the native SparkScan error feedback, which carries a message, a delay before capturing
 * resumes, a visual feedback colour and optionally a brush. The three constructors map onto the
 * native constructors of the same shape, converting the colour to an int and the brush to its
 * registered native counterpart. The read-only properties convert back, and the brush getter
 * reuses a registered unified brush when one exists.
 */
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    internal class SparkScanViewErrorFeedbackImplementation : SparkScanViewErrorFeedbackAbstract
    {
        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewErrorFeedback PlatformImpl { get; }
        
        public SparkScanViewErrorFeedbackImplementation(string message, System.TimeSpan resumeCapturingDelay)
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewErrorFeedback(message, resumeCapturingDelay);
        }

        public SparkScanViewErrorFeedbackImplementation(string message, System.TimeSpan resumeCapturingDelay, Xamarin.Forms.Color visualFeedbackColor)
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewErrorFeedback(message, resumeCapturingDelay, (int)visualFeedbackColor.ToNative());
        }

        public SparkScanViewErrorFeedbackImplementation(string message, System.TimeSpan resumeCapturingDelay, Xamarin.Forms.Color visualFeedbackColor, Brush brush)
        {
            // The unified brush must already have a native partner in DependencyRegistry; that
            // partner, not the unified object, is passed to the native feedback.
            Evsanix.DataCapture.Core.UI.Style.Brush platformBrush = DependencyRegistry<Core.UI.Style.Brush>.Get(brush);
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewErrorFeedback(message, resumeCapturingDelay, (int)visualFeedbackColor.ToNative(), platformBrush);
        }

        public override string Message => PlatformImpl.Message;
        
        public override System.TimeSpan ResumeCapturingDelay => PlatformImpl.ResumeCapturingDelay;

        public override Brush Brush
        {
            get
            {
                // Falls back to building a new unified brush from the native one when the registry
                // has no entry or holds null; the new wrapper is not registered, so each such call
                // builds a fresh one.
                if (!DependencyRegistry<Core.UI.Style.Unified.Brush>.TryGet(PlatformImpl.Brush, out Core.UI.Style.Unified.Brush brush) || brush == null)
                {
                    brush = Core.UI.Style.Unified.Brush.Factory.Create(PlatformImpl.Brush);
                }

                return brush;
            }
        }
        
        public override Xamarin.Forms.Color VisualFeedbackColor => PlatformImpl.VisualFeedbackColor.FromNative();
    }
}
