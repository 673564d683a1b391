namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    /// <summary>
    /// Tracking scenario of the older settings; converted to the platform value by name.
    /// </summary>
    public enum BarcodeTrackingScenario
    {
        A,
        B
    }
}
