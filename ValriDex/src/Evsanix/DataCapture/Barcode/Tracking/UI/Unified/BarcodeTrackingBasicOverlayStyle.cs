namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified
{
    /// <summary>
    /// How the basic tracking overlay draws tracked codes; converted to the platform value by name.
    /// </summary>
    public enum BarcodeTrackingBasicOverlayStyle
    {
        Legacy,
        Frame,
        Dot
    }
}
