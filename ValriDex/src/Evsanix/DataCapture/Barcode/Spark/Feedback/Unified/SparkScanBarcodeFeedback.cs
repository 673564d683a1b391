/*
 * Empty common base for the success and error barcode feedback classes, so either can be passed
 * where a SparkScanBarcodeFeedback is expected.
 */
namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified
{
    public class SparkScanBarcodeFeedback
    {
    }
}
