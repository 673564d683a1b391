namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    /// <summary>
    /// What aiming at a code again does; converted to the platform value by name.
    /// </summary>
    public enum BarcodeSelectionAimerBehavior
    {
        ToggleSelection,
        RepeatSelection
    }
}
