namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    /// <summary>
    /// How carefully SparkScan reads; converted to the platform value by name.
    /// </summary>
    public enum SparkScanScanningPrecision
    {
        Default,
        Accurate
    }
}
