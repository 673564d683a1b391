/*
 * Wraps a success feedback around an implementation that the static Factory creates in the
 * parameterless constructor; it exposes only IsSupported and the internal Current.
 */
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
  public class SparkScanViewSuccessFeedback : ISparkScanViewFeedback
  {
    private readonly SparkScanViewSuccessFeedbackAbstract implementation;
    internal static SparkScanViewSuccessFeedbackFactory Factory { get; set; } = new SparkScanViewSuccessFeedbackFactory();
    public SparkScanViewSuccessFeedback() => implementation = Factory.Create();
    public static bool IsSupported => Factory.IsSupported;
    /// <summary>
    /// Throws instead of returning null when the factory produced no implementation.
    /// </summary>
    internal SparkScanViewSuccessFeedbackAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
