namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    /// <summary>
    /// A scanning mode of the SparkScan view: SparkScanScanningModeDefault or
    /// SparkScanScanningModeTarget.
    /// </summary>
    public interface ISparkScanScanningMode
    {
    }
}
