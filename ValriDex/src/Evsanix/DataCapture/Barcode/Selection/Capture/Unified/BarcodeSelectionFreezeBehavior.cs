namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    /// <summary>
    /// When the camera freezes during selection; converted to the platform value by name.
    /// </summary>
    public enum BarcodeSelectionFreezeBehavior
    {
        Manual,
        ManualAndAutomatic
    }
}
