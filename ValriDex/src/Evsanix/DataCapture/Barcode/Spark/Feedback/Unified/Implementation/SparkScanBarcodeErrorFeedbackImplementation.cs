/*
 * Adapts a platform barcode error feedback object to the unified abstract type. Each constructor
 * builds the platform object in PlatformImpl, converting the Xamarin.Forms color with ToNative and
 * looking up the core brush and feedback that match the unified ones in DependencyRegistry.
 * Message, ResumeCapturingDelay and VisualFeedbackColor are read from the platform object on every
 * access. Brush and Feedback instead return the unified objects kept in fields, so callers get
 * back the instances they passed in.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation
{
    internal class SparkScanBarcodeErrorFeedbackImplementation : SparkScanBarcodeErrorFeedbackAbstract
    {
        public Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeErrorFeedback PlatformImpl { get; private set; }

        private readonly Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback feedback;
        /// <summary>
        /// Not readonly because the Brush getter fills it on first read when no brush was given to
        /// the constructor.
        /// </summary>
        private Evsanix.DataCapture.Core.UI.Style.Unified.Brush brush;

        public override string Message => PlatformImpl.Message;
        public override System.TimeSpan ResumeCapturingDelay => PlatformImpl.ResumeCapturingDelay;

        /// <summary>
        /// Converted from the native color on every read; nothing is cached.
        /// </summary>
        public override Xamarin.Forms.Color VisualFeedbackColor => PlatformImpl.VisualFeedbackColor.FromNative();

        /// <summary>
        /// When no unified brush was passed in, the first read wraps the platform brush through
        /// Brush.Factory.Create and stores the result, so later reads return that same wrapper.
        /// </summary>
        public override Evsanix.DataCapture.Core.UI.Style.Unified.Brush Brush => brush ?? (brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush.Factory.Create(PlatformImpl.Brush));
        /// <summary>
        /// Only the five-argument constructor sets this, so it is null for every other constructor,
        /// even though the platform object may hold a feedback of its own.
        /// </summary>
        public override Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Feedback => feedback;

        public SparkScanBarcodeErrorFeedbackImplementation(string message, System.TimeSpan resumeCapturingDelay) {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeErrorFeedback(message, resumeCapturingDelay);
        }
        public SparkScanBarcodeErrorFeedbackImplementation(string message, System.TimeSpan resumeCapturingDelay, Xamarin.Forms.Color visualFeedbackColor) {
            // The casts give the two null arguments a type, so the compiler can choose the
            // platform constructor overload that takes a color, a brush and a feedback.
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeErrorFeedback(message, resumeCapturingDelay, (int)visualFeedbackColor.ToNative(), (Evsanix.DataCapture.Core.UI.Style.Brush)null, (Evsanix.DataCapture.Core.Common.Feedback.Feedback)null);
        }
        public SparkScanBarcodeErrorFeedbackImplementation(string message, System.TimeSpan resumeCapturingDelay, Xamarin.Forms.Color visualFeedbackColor, Evsanix.DataCapture.Core.UI.Style.Unified.Brush brush) {
            // Uses Get for the brush. The next constructor uses TryGet for the feedback.
            var coreBrush = DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Brush>.Get(brush);
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeErrorFeedback(message, resumeCapturingDelay, (int)visualFeedbackColor.ToNative(), coreBrush, (Evsanix.DataCapture.Core.Common.Feedback.Feedback)null);
            // Keeps the caller's unified brush, so the Brush getter returns it rather than
            // building a new wrapper around the platform brush.
            this.brush = brush;
        }

        public SparkScanBarcodeErrorFeedbackImplementation(string message, System.TimeSpan resumeCapturingDelay, Xamarin.Forms.Color visualFeedbackColor, Evsanix.DataCapture.Core.UI.Style.Unified.Brush brush, Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback feedback) {
            var coreBrush = DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Brush>.Get(brush);
            // The boolean result is ignored, so whatever coreFeedback holds after the lookup is
            // passed to the platform constructor.
            DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Feedback>.TryGet(feedback, out var coreFeedback);
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeErrorFeedback(message, resumeCapturingDelay, (int)visualFeedbackColor.ToNative(), coreBrush, coreFeedback);
            this.brush = brush;
            this.feedback = feedback;
        }
    }
}
