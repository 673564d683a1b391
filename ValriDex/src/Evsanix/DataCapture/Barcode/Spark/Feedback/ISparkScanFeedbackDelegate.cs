namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    /// <summary>
    /// Managed delegate that picks the feedback for each scanned barcode; SparkScanView hands it
    /// to Java through SparkScanFeedbackDelegateRedirector. Null means no feedback.
    /// </summary>
    public interface ISparkScanFeedbackDelegate
    {
        SparkScanBarcodeFeedback GetFeedbackForBarcode(Data.Barcode barcode);
    }
}
