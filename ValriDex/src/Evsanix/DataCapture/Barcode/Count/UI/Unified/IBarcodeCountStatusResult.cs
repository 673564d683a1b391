namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// What a status provider hands back through its callback: a success, an error or an abort.
    /// </summary>
    public interface IBarcodeCountStatusResult
    {
    }
}
