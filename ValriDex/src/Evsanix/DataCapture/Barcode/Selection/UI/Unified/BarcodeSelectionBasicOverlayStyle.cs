namespace Evsanix.DataCapture.Barcode.Selection.UI.Unified
{
    /// <summary>
    /// How the selection overlay marks codes; converted to the platform value by name.
    /// </summary>
    public enum BarcodeSelectionBasicOverlayStyle
    {
        Frame,
        Dot
    }
}
