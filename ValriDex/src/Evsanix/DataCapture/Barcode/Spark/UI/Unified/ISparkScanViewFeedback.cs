namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    /// <summary>
    /// Feedback the SparkScan view emits: SparkScanViewSuccessFeedback or SparkScanViewErrorFeedback.
    /// </summary>
    public interface ISparkScanViewFeedback
    {
    }
}
