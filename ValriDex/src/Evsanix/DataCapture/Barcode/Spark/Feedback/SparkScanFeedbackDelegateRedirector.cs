namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    /// <summary>
    /// Java-facing side of a managed ISparkScanFeedbackDelegate: Java asks it for each barcode and
    /// gets back the native object of the managed answer, or null.
    /// </summary>
    internal class SparkScanFeedbackDelegateRedirector : Java.Lang.Object, ISparkScanFeedbackDelegateInternal
    {
        private readonly ISparkScanFeedbackDelegate feedbackDelegate;

        public SparkScanFeedbackDelegateRedirector(ISparkScanFeedbackDelegate feedbackDelegate)
        {
            this.feedbackDelegate = feedbackDelegate;
        }

        public SparkScanBarcodeFeedbackInternal GetFeedbackForBarcode(Data.Barcode barcode)
        {
            return feedbackDelegate.GetFeedbackForBarcode(barcode)?.ToNative();
        }
    }
}
