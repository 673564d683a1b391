namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// How the count view marks codes; converted to the platform value by name.
    /// </summary>
    public enum BarcodeCountViewStyle
    {
        Icon,
        Dot
    }
}
