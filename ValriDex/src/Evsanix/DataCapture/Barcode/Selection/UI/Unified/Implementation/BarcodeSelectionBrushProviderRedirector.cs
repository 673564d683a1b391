/*
 * Lets a unified brush provider serve a platform overlay. Each platform barcode is wrapped by
 * BarcodeFactory and passed to the unified provider. The returned unified brush is then mapped
 * back to the platform brush registered for it in DependencyRegistry.
 */
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style;
using BarcodeFactory = Evsanix.DataCapture.Barcode.Data.Unified.Shared.BarcodeFactory;
using NativeBarcode = Evsanix.DataCapture.Barcode.Data.Barcode;
using Evsanix.DataCapture.Barcode.Selection.Capture;
using Internal = Evsanix.DataCapture.Barcode.Selection.Capture;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Unified.Implementation
{
  internal class BarcodeSelectionBrushProviderRedirector : PlatformBase, Internal::IBarcodeSelectionBrushProvider
  {
    private readonly IBarcodeSelectionBrushProvider redirector;

    public BarcodeSelectionBrushProviderRedirector(IBarcodeSelectionBrushProvider listener)
    {
      // Throws through RequireNotNull when listener is null, so the redirector always has a
      // provider to call.
      redirector = listener.RequireNotNull(nameof(listener));
    }

    public Brush BrushForBarcode(NativeBarcode barcode)
    {
      Brush brush;
      // The TryGet result is ignored. A returned brush with no registered platform brush yields
      // TryGet's out value.
      DependencyRegistry<Brush>.TryGet(redirector.BrushForBarcode(BarcodeFactory.Create(barcode)), out brush);
      
      return brush;
    }
  }
}
