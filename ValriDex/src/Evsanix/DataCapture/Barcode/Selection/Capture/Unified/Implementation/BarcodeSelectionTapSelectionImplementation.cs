/*
 * Wraps a native tap selection type for the unified API. Each constructor creates the native
 * object, with default behaviors or with converted freeze and tap behaviors, and registers the
 * pair in the selection-type registries. That registration is what lets the selection settings
 * translate a unified selection type to its native counterpart and back. The two behavior
 * properties keep no copy and convert on every read and write.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation
{
  class BarcodeSelectionTapSelectionImplementation : BarcodeSelectionTapSelectionAbstract
  {
    public Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapSelection PlatformImpl { get; private set; }

    public BarcodeSelectionTapSelectionImplementation(BarcodeSelectionTapSelection barcodeSelectionTapSelection)
    {
      PlatformImpl = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapSelection.Create();
      DependencyRegistry<Unified.IBarcodeSelectionType>.Add(PlatformImpl, barcodeSelectionTapSelection);
      DependencyRegistry<Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionType>.Add(barcodeSelectionTapSelection, PlatformImpl);
    }

    public BarcodeSelectionTapSelectionImplementation(BarcodeSelectionFreezeBehavior barcodeSelectionFreezeBehavior, BarcodeSelectionTapBehavior barcodeSelectionTapBehavior, BarcodeSelectionTapSelection barcodeSelectionTapSelection)
    {
      // Both behaviors are converted before creation, so the native object starts out with them
      // instead of receiving them afterwards.
      PlatformImpl = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapSelection.Create(barcodeSelectionFreezeBehavior.ToNative(), barcodeSelectionTapBehavior.ToNative());
      DependencyRegistry<Unified.IBarcodeSelectionType>.Add(PlatformImpl, barcodeSelectionTapSelection);
      DependencyRegistry<Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionType>.Add(barcodeSelectionTapSelection, PlatformImpl);
    }

    public override BarcodeSelectionFreezeBehavior FreezeBehavior
    {
      get
      {
        return PlatformImpl.FreezeBehavior.FromNative();
      }
      set
      {
        // A change reaches the native object at once, and nothing is cached here.
        PlatformImpl.FreezeBehavior = value.ToNative();
      }
    }

    public override BarcodeSelectionTapBehavior TapBehavior
    {
      get
      {
        return PlatformImpl.TapBehavior.FromNative();
      }
      set
      {
        PlatformImpl.TapBehavior = value.ToNative();
      }
    }
  }
}
