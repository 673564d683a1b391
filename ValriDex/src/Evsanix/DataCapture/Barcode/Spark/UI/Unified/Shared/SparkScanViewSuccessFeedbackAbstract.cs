/*
 * Empty success variant of view feedback, holding no values of its own.
 */
namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal abstract class SparkScanViewSuccessFeedbackAbstract : SparkScanViewFeedbackAbstract
    {
    }
}
