namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// Takes the result a status provider made for the barcodes it was asked about.
    /// </summary>
    public interface IBarcodeCountStatusProviderCallback
    {
        void OnStatusReady(IBarcodeCountStatusResult statusResult);
    }
}
