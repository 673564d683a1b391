namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    /// <summary>
    /// When the aimer selection selects: BarcodeSelectionAutoSelectionStrategy or
    /// BarcodeSelectionManualSelectionStrategy.
    /// </summary>
    public interface IBarcodeSelectionStrategy
    {
    }
}
