namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    /// <summary>
    /// The hand the SparkScan view is laid out for; converted to the platform value by name.
    /// </summary>
    public enum SparkScanViewHandMode
    {
        Right,
        Left
    }
}
