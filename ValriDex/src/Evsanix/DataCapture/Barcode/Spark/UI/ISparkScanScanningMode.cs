namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// A scanning mode of the Spark view; SparkScanScanningModes.cs beside this file holds its two
    /// kinds, SparkScanScanningModeDefault and SparkScanScanningModeTarget.
    /// </summary>
    public interface ISparkScanScanningMode
    {
        internal SparkScanScanningModeInternal ToNative();
    }
}
