namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified
{
    /// <summary>
    /// Picks the feedback for each scanned barcode: a SparkScanBarcodeSuccessFeedback, a
    /// SparkScanBarcodeErrorFeedback, or null for none.
    /// </summary>
    public interface ISparkScanFeedbackDelegate
    {
        SparkScanBarcodeFeedback GetFeedbackForBarcode(Barcode.Data.Unified.Barcode barcode);
    }
}
