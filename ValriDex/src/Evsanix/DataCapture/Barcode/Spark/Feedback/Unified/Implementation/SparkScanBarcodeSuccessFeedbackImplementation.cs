/*
 * Adapts a platform success-feedback object to the shared abstract type. Each constructor builds
 * the native object from the unified color, brush and feedback it receives. The getters then read
 * back from that native object: the color is converted on every read, and the native brush is
 * wrapped once and cached.
 */
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;
using Evsanix.DataCapture.Core.UI.Style.Unified.Shared;
using Xamarin.Forms;
using NativeColor = Android.Graphics.Color;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation
{
    internal class SparkScanBarcodeSuccessFeedbackImplementation : SparkScanBarcodeSuccessFeedbackAbstract
    {
        private readonly Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback feedback;

        /// <summary>
        /// Cached unified brush. The constructors that receive a brush set it; otherwise the first
        /// Brush read fills it.
        /// </summary>
        private Brush? brush;

        public Barcode.Spark.Feedback.SparkScanBarcodeSuccessFeedback PlatformImpl { get; private set; }

        public override Color VisualFeedbackColor => PlatformImpl.VisualFeedbackColor.FromNative();

        /// <summary>
        /// On the first read with no cached brush, PlatformImpl.Brush is wrapped through the brush
        /// factory and stored, so later reads return that same wrapper.
        /// </summary>
        public override Brush Brush => brush ?? (brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush.Factory.Create(PlatformImpl.Brush));

        /// <summary>
        /// Only the four-argument constructor assigns the feedback field, so with every other
        /// constructor this property returns null.
        /// </summary>
        public override Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Feedback => feedback;

        public SparkScanBarcodeSuccessFeedbackImplementation()
        {
            PlatformImpl = new Barcode.Spark.Feedback.SparkScanBarcodeSuccessFeedback();
        }

        public SparkScanBarcodeSuccessFeedbackImplementation(
            Color visualFeedbackColor
            )
        {
            // The native constructor receives null for both brush and feedback.
            PlatformImpl = new Barcode.Spark.Feedback.SparkScanBarcodeSuccessFeedback(visualFeedbackColor.ToNative(), null, null);
        }

        public SparkScanBarcodeSuccessFeedbackImplementation(
            Color visualFeedbackColor,
            Brush brush
        )
        {
            var nativeBrush = DependencyRegistry<Core.UI.Style.Brush>.Get(brush);

            PlatformImpl = new Barcode.Spark.Feedback.SparkScanBarcodeSuccessFeedback(
                visualFeedbackColor.ToNative(),
                nativeBrush,
                null
            );
            this.brush = brush;
        }

        public SparkScanBarcodeSuccessFeedbackImplementation(
            Color visualFeedbackColor,
            Brush brush,
            Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback feedback
        )
        {
            var nativeBrush = DependencyRegistry<Core.UI.Style.Brush>.Get(brush);

            // The feedback is looked up with TryGet and its result is not checked, whereas the
            // brush above uses Get.
            DependencyRegistry<Core.Common.Feedback.Feedback>.TryGet(feedback, out var nativeFeedback);

            PlatformImpl = new Barcode.Spark.Feedback.SparkScanBarcodeSuccessFeedback(
                visualFeedbackColor.ToNative(),
                nativeBrush,
                nativeFeedback
            );

            this.brush = brush;
            this.feedback = feedback;
        }
    }
}
