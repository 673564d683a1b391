/*
 * Two internal abstractions: an empty base for view feedback, and an error variant that exposes a
 * read-only message, brush, color and resume delay.
 */
using System;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    /// <summary>
    /// Empty base so success and error view feedback can be handled as one type.
    /// </summary>
    internal abstract class SparkScanViewFeedbackAbstract
    {
    }
    internal abstract class SparkScanViewErrorFeedbackAbstract : SparkScanViewFeedbackAbstract
    {
        public abstract string Message { get; }

        public abstract Evsanix.DataCapture.Core.UI.Style.Unified.Brush Brush { get; }

        public abstract Color VisualFeedbackColor { get; }

        public abstract TimeSpan ResumeCapturingDelay { get; }
    }
}
