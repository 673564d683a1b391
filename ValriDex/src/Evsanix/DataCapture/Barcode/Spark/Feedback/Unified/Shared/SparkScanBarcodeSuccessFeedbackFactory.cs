/*
 * Creates success feedback implementations through four static delegates that match the four
 * SparkScanBarcodeSuccessFeedbackImplementation constructors: none, color, color and brush, and
 * color, brush and Feedback. Each Create overload forwards its arguments to the matching delegate.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation;
using Xamarin.Forms;
using UiBrush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared
{

    internal class SparkScanBarcodeSuccessFeedbackFactory
    {
        /// <summary>
        /// The parameterless delegate yields an implementation built on a default-constructed
        /// native success feedback.
        /// </summary>
        private static readonly Func<SparkScanBarcodeSuccessFeedbackAbstract?> creator =
            () =>
                new SparkScanBarcodeSuccessFeedbackImplementation();

        /// <summary>
        /// Only the color is given, so the result has a null native brush and feedback, and its
        /// Feedback property is null.
        /// </summary>
        private static readonly Func<Xamarin.Forms.Color, SparkScanBarcodeSuccessFeedbackAbstract?> creator_with_color =
            (visualFeedbackColor) =>
                new SparkScanBarcodeSuccessFeedbackImplementation(
                    visualFeedbackColor
                );

        private static readonly Func<Xamarin.Forms.Color, UiBrush, SparkScanBarcodeSuccessFeedbackAbstract?> creator_with_brush =
            (visualFeedbackColor, brush) =>
                new SparkScanBarcodeSuccessFeedbackImplementation(
                    visualFeedbackColor, brush
                );

        private static readonly Func<Xamarin.Forms.Color, UiBrush, Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback?, SparkScanBarcodeSuccessFeedbackAbstract?> creator_with_feedback =
            (visualFeedbackColor, brush, feedback) =>
                new SparkScanBarcodeSuccessFeedbackImplementation(
                    visualFeedbackColor, brush, feedback
                );


        /// <summary>
        /// Each delegate is assigned by its initializer, so this is true unless a subclass
        /// overrides it.
        /// </summary>
        public virtual bool IsSupported => creator != null && creator_with_brush != null && creator_with_color != null && creator_with_feedback != null;

        public virtual SparkScanBarcodeSuccessFeedbackAbstract? Create() => creator?.Invoke();

        public virtual SparkScanBarcodeSuccessFeedbackAbstract? Create(Xamarin.Forms.Color visualFeedbackColor) => creator_with_color?.Invoke(visualFeedbackColor);

        public virtual SparkScanBarcodeSuccessFeedbackAbstract? Create(Xamarin.Forms.Color visualFeedbackColor, UiBrush brush) => creator_with_brush?.Invoke(visualFeedbackColor, brush);

        /// <summary>
        /// The signature allows a null feedback; the implementation then looks it up with TryGet.
        /// </summary>
        public virtual SparkScanBarcodeSuccessFeedbackAbstract? Create(Xamarin.Forms.Color visualFeedbackColor, UiBrush brush, Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback? feedback) => creator_with_feedback?.Invoke(visualFeedbackColor, brush, feedback);
    }
}
