namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    /// <summary>
    /// How codes are selected: BarcodeSelectionTapSelection or BarcodeSelectionAimerSelection.
    /// </summary>
    public interface IBarcodeSelectionType
    {
    }
}
