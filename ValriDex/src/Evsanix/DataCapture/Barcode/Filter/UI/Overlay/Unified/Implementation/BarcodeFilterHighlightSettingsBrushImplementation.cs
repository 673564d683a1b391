/*
 * Bridges a unified highlight-settings brush to the platform overlay settings. The constructor
 * looks up the native brush paired with the given unified brush, builds the native highlight
 * settings from it, and records the native and unified settings in two registries so that either
 * one can later be found from the other. The getters keep no copies: they read the native object
 * on every access and convert the result back to unified types.
 */
namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Unified.Implementation
{
  using Overlay;
  using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Unified.Shared;
  using Evsanix.DataCapture.Barcode.Filter.UI.Unified;
  using Evsanix.DataCapture.Barcode.Unified.Implementation;
  using Evsanix.DataCapture.Core.Additions;
  using Evsanix.DataCapture.Core.UI.Style.Unified;
  using BarcodeFilterHighlightType = Evsanix.DataCapture.Barcode.Filter.UI.Unified.BarcodeFilterHighlightType;

  class BarcodeFilterHighlightSettingsBrushImplementation : BarcodeFilterHighlightSettingsBrushAbstract
  {
    public Overlay.BarcodeFilterHighlightSettings PlatformImpl { get; private set; }

    public BarcodeFilterHighlightSettingsBrushImplementation(Brush brush, IBarcodeFilterHighlightSettings filterSettings)
    {
      var evsanixNativeBrush = DependencyRegistry<Core.UI.Style.Brush>.Get(brush);
      PlatformImpl = Overlay.BarcodeFilterHighlightSettingsBrush.Create(evsanixNativeBrush);
      DependencyRegistry<IBarcodeFilterHighlightSettings>.Add(
          PlatformImpl,
          filterSettings
         );
      DependencyRegistry<Overlay.BarcodeFilterHighlightSettings>.Add(
          filterSettings,
          PlatformImpl
         );
    }

    public override Brush Brush
    {
      get
      {
        Brush brushWrapper = null;
        // Returns null when the native settings hold no brush. Otherwise it reuses the unified
        // wrapper registered for that native brush, and only when none is found does it wrap the
        // native brush through the unified brush factory.
        if (PlatformImpl.Brush != null
          && !DependencyRegistry<Core.UI.Style.Unified.Brush>.TryGet(PlatformImpl.Brush, out brushWrapper))
        {
          brushWrapper = Core.UI.Style.Unified.Brush.Factory.Create(PlatformImpl.Brush);
        }
        return brushWrapper;
      }
    }

    public override BarcodeFilterHighlightType HighlightType => PlatformImpl.HighlightType.FromNative();
  }
}
