/*
 * Defines what a per-barcode success feedback exposes: the visual color, the brush used to draw it
 * and an accompanying Feedback, all read-only.
 */
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified.Shared;
using Xamarin.Forms;
using NativeColor = Android.Graphics.Color;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared
{
    internal abstract class SparkScanBarcodeSuccessFeedbackAbstract
    {
        public abstract Color VisualFeedbackColor { get; }

        public abstract Evsanix.DataCapture.Core.UI.Style.Unified.Brush Brush { get; }

        public abstract Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Feedback { get; }
    }
}
