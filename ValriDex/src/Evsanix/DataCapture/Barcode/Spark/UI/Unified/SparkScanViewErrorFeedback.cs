/*
 * Wraps an error feedback around an implementation object that the static Factory builds in each
 * constructor. The message, resume delay, color and brush all come from that object. Every public
 * property reads through Current, so a null implementation only fails on first property access,
 * not at construction.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Xamarin.Forms;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
  public class SparkScanViewErrorFeedback : ISparkScanViewFeedback
  {
    private readonly SparkScanViewErrorFeedbackAbstract implementation;
    /// <summary>
    /// Settable so another factory can be installed; this affects only instances constructed
    /// afterwards, since each constructor captures its implementation once.
    /// </summary>
    internal static SparkScanViewErrorFeedbackFactory Factory { get; set; } = new SparkScanViewErrorFeedbackFactory();
    public static bool IsSupported => Factory.IsSupported;
    public SparkScanViewErrorFeedback(string message, TimeSpan resumeCapturingDelay) => implementation = Factory.Create(message, resumeCapturingDelay);
    public SparkScanViewErrorFeedback(string message, TimeSpan resumeCapturingDelay, Color visualFeedbackColor) => implementation = Factory.Create(message, resumeCapturingDelay, visualFeedbackColor);
    public SparkScanViewErrorFeedback(string message, TimeSpan resumeCapturingDelay, Color visualFeedbackColor, Brush brush) => implementation = Factory.Create(message, resumeCapturingDelay, visualFeedbackColor, brush);

    public string Message => Current.Message;
    public TimeSpan ResumeCapturingDelay => Current.ResumeCapturingDelay;
    public Color VisualFeedbackColor => Current.VisualFeedbackColor;
    public Brush Brush => Current.Brush;
    /// <summary>
    /// The null-coalescing throw turns a missing implementation into the exception returned by
    /// NotImplementedInReferenceAssembly.
    /// </summary>
    internal SparkScanViewErrorFeedbackAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
