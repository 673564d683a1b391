/*
 * Creates a native success-feedback object with the platform's default settings and exposes it as
 * PlatformImpl; the class adds nothing else.
 */
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    internal class SparkScanViewSuccessFeedbackImplementation : SparkScanViewSuccessFeedbackAbstract
    {
        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSuccessFeedback PlatformImpl { get; }

        public SparkScanViewSuccessFeedbackImplementation()
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSuccessFeedback();
        }
    }
}
