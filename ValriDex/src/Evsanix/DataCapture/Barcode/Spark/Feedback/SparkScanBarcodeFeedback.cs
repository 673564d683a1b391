namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    /// <summary>
    /// Base for barcode feedback handed back to the native view; each subclass wraps exactly one
    /// native SparkScanBarcodeFeedbackInternal.
    /// </summary>
    public abstract class SparkScanBarcodeFeedback
    {
        /// <summary>
        /// Returns the wrapped native object itself, not a copy.
        /// </summary>
        internal abstract SparkScanBarcodeFeedbackInternal ToNative();
    }
}
