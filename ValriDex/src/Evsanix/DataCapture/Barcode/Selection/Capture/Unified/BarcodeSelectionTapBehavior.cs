namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    /// <summary>
    /// What a second tap on a code does; converted to the platform value by name.
    /// </summary>
    public enum BarcodeSelectionTapBehavior
    {
        ToggleSelection,
        RepeatSelection
    }
}
