namespace Evsanix.DataCapture.Barcode.Filter.UI.Unified
{
    /// <summary>
    /// How filtered codes are highlighted; converted to the platform value by name.
    /// </summary>
    public enum BarcodeFilterHighlightType
    {
        Brush
    }
}
