namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    /// <summary>
    /// Whether SparkScan stops after one code; converted to the platform value by name.
    /// </summary>
    public enum SparkScanScanningBehavior
    {
        Single,
        Continuous
    }
}
