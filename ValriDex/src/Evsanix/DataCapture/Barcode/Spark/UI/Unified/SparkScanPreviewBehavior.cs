namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    /// <summary>
    /// Whether the SparkScan preview stays open; converted to the platform value by name.
    /// </summary>
    public enum SparkScanPreviewBehavior
    {
        Default,
        Persistent
    }
}
