using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Unified
{
    /// <summary>
    /// Gives the basic selection overlay a brush for each aimed or tracked barcode;
    /// BarcodeSelectionBrushProviderRedirector calls it for Java.
    /// </summary>
    public interface IBarcodeSelectionBrushProvider
    {
        Brush BrushForBarcode(Barcode.Data.Unified.Barcode barcode);
    }
}
