/*
 * Defines the read-only values of a per-barcode error feedback: a message, a delay before
 * capturing resumes, and the visual color, brush and Feedback that go with it.
 */
using System;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified.Shared;
using Xamarin.Forms;
using NativeColor = Android.Graphics.Color;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared
{
    internal abstract class SparkScanBarcodeErrorFeedbackAbstract
    {
        public abstract string Message { get; }

        public abstract TimeSpan ResumeCapturingDelay { get; }

        public abstract Color VisualFeedbackColor { get; }

        public abstract Evsanix.DataCapture.Core.UI.Style.Unified.Brush Brush { get; }

        public abstract Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Feedback { get; }
    }
}
