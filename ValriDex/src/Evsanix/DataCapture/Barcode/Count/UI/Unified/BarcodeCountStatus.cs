namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// The status shown on a counted code; converted to the platform value by name.
    /// </summary>
    public enum BarcodeCountStatus
    {
        None,
        NotAvailable,
        Expired,
        Fragile,
        QualityCheck,
        LowStock,
        Wrong
    }
}
