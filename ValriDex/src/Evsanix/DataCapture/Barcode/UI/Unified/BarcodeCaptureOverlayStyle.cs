namespace Evsanix.DataCapture.Barcode.UI.Unified
{
    /// <summary>
    /// How the capture overlay draws recognized codes; converted to the platform value by name.
    /// </summary>
    public enum BarcodeCaptureOverlayStyle
    {
        Legacy,
        Frame
    }
}
