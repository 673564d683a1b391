/*
 * Adapts the cross-platform basic selection overlay to a platform overlay kept in PlatformImpl,
 * and forwards the overlay's properties, hint texts and brush providers to it. The constructor
 * creates the platform overlay for the chosen style. Wherever a brush on the unified overlay is
 * null or still equals the previous style's default, it is replaced with the new style's default.
 * Both objects are then registered with each other in DependencyRegistry, and the overlay is added
 * to the view if there is one. Brush and viewfinder getters turn platform objects back into
 * unified ones through the same registry, and build a new wrapper when none is registered. Default
 * brushes for a style are read from platform overlays that are cached per style.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Internal = Evsanix.DataCapture.Barcode.Selection.UI.Overlay;
using NativeBrush = Evsanix.DataCapture.Core.UI.Style.Brush;
using NativeDataCaptureView = Evsanix.DataCapture.Core.UI.DataCaptureView;
using NativeDataCaptureOverlay = Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay;
using NativeAimerViewfinder = Evsanix.DataCapture.Core.UI.Viewfinder.AimerViewfinder;
using NativeBarcodeSelection = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection;
using NativeBarcodeSelectionSettings = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings;
using Evsanix.DataCapture.Barcode.Selection.UI.Unified.Shared;
using Xamarin.Forms;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Unified.Implementation
{
  internal class BarcodeSelectionBasicOverlayImplementation : BarcodeSelectionBasicOverlayAbstract
  {
    /// <summary>
    /// The platform overlay that every member delegates to. It is set only in the constructor and
    /// is also the registry key that leads back to the unified overlay.
    /// </summary>
    public Internal::BarcodeSelectionBasicOverlay PlatformImpl { get; private set; }

    /// <summary>
    /// Uses Frame as both the current and the previous style and passes no view. The overlay is
    /// therefore not added to any view, and a brush is replaced only when it is null or equals the
    /// Frame default.
    /// </summary>
    public BarcodeSelectionBasicOverlayImplementation(BarcodeSelection barcodeSelection,
      Unified.BarcodeSelectionBasicOverlay overlay)
    : this(barcodeSelection, null, BarcodeSelectionBasicOverlayStyle.Frame, BarcodeSelectionBasicOverlayStyle.Frame, overlay)
    {
    }

    /// <summary>
    /// Same as the view-less constructor except that the view is passed on, so the full constructor
    /// adds the overlay to it.
    /// </summary>
    public BarcodeSelectionBasicOverlayImplementation(BarcodeSelection barcodeSelection,
      DataCaptureView view, Unified.BarcodeSelectionBasicOverlay overlay)
      : this(barcodeSelection, view, BarcodeSelectionBasicOverlayStyle.Frame, BarcodeSelectionBasicOverlayStyle.Frame, overlay)
    {
    }

    /// <summary>
    /// previousStyle is the style the unified overlay's brushes were last defaulted from. It is
    /// only used to tell untouched default brushes apart from brushes the caller customized.
    /// </summary>
    public BarcodeSelectionBasicOverlayImplementation(BarcodeSelection barcodeSelection,
      DataCaptureView view,
      BarcodeSelectionBasicOverlayStyle style,
      BarcodeSelectionBasicOverlayStyle previousStyle,
      Unified.BarcodeSelectionBasicOverlay overlay)
    {
      barcodeSelection.RequireNotNull(nameof(barcodeSelection));

      NativeDataCaptureView dataCaptureView;
      // The lookup result is not checked. A null or unregistered view leaves dataCaptureView as
      // TryGet's out value, and that value is passed to the platform overlay as is.
      DependencyRegistry<NativeDataCaptureView>.TryGet(view, out dataCaptureView);
      // barcodeSelection.Current must be a BarcodeSelectionImplementation, or the cast throws
      // InvalidCastException before any brush or registration work happens.
      PlatformImpl =
        Internal::BarcodeSelectionBasicOverlay.Create(((BarcodeSelectionImplementation) barcodeSelection.Current).PlatformImpl,
        dataCaptureView,
        style.ToNative());

      // Example: a style change from Frame to another style, with the tracked brush never touched,
      // finds that the brush equals Frame's default tracked brush, so it takes the new style's
      // default. A tracked brush with a custom stroke width fails the comparison and is kept.
      if (ShouldUseDefaultTrackedBrush(overlay, previousStyle))
      {
        overlay.TrackedBrush = Brush.Factory.Create(PlatformImpl.TrackedBrush);
      }

      if (ShouldUseDefaultAimedBrush(overlay, previousStyle))
      {
        overlay.AimedBrush = Brush.Factory.Create(PlatformImpl.AimedBrush);
      }

      if (ShouldUseDefaultSelectedBrush(overlay, previousStyle))
      {
        overlay.SelectedBrush = Brush.Factory.Create(PlatformImpl.SelectedBrush);
      }

      if (ShouldUseDefaultSelectingBrush(overlay, previousStyle))
      {
        overlay.SelectingBrush = Brush.Factory.Create(PlatformImpl.SelectingBrush);
      }

      // The mapping is registered in both directions: platform overlay to unified overlay, and
      // unified overlay to platform overlay. Both entries exist before AddOverlay is called.
      DependencyRegistry<Unified.BarcodeSelectionBasicOverlay>.Add(PlatformImpl, overlay);
      DependencyRegistry<NativeDataCaptureOverlay>.Add(overlay, (NativeDataCaptureOverlay)PlatformImpl);
      // Skipped when view is null, which is always the case for the two-argument constructor.
      view?.AddOverlay((IDataCaptureOverlay)overlay);
    }

    public override bool ShouldShowScanAreaGuides 
    {
      get => PlatformImpl.ShouldShowScanAreaGuides;
      set => PlatformImpl.ShouldShowScanAreaGuides = value;
    }
    public override bool ShouldShowHints 
    {
      get => PlatformImpl.ShouldShowHints;
      set => PlatformImpl.ShouldShowHints = value;
    }

    public override IViewfinder Viewfinder 
    {
      get
      {
        IViewfinder viewfinder;

        // A registered wrapper is returned as is. Otherwise a wrapper is built, but only for an
        // aimer viewfinder, and it is not registered here, so repeated calls can return different
        // instances.
        if (!DependencyRegistry<IViewfinder>.TryGet(PlatformImpl.Viewfinder, out viewfinder) || viewfinder == null)
        {
          if (PlatformImpl.Viewfinder is NativeAimerViewfinder aimerViewfinder)
          {
            viewfinder = AimerViewfinderFactory.Create(aimerViewfinder);
          }
          else
          {
            // Any platform viewfinder type other than the aimer viewfinder ends the getter with
            // InvalidDataException.
            throw new System.IO.InvalidDataException("Wrong Viewfinder type se in BarcodeSelectionBasicOverlay");
          }
        }

        return viewfinder;
      }
    }

    public override Brush TrackedBrush 
    {
      get 
      {
        Brush brush;

        // Looks up the unified brush that the setter registered for this platform brush. If there
        // is none, for example a default brush that was never set through this class, a fresh
        // wrapper is built on each call.
        if (!DependencyRegistry<Brush>.TryGet(PlatformImpl.TrackedBrush, out brush) || brush == null)
        {
          brush = Brush.Factory.Create(PlatformImpl.TrackedBrush);
        }

        return brush;
      }

      set
      {
        // The unified brush must have a platform brush registered for it. The reverse mapping is
        // added next, so the getter returns this same instance instead of a new wrapper.
        PlatformImpl.TrackedBrush = DependencyRegistry<NativeBrush>.Get(value);
        DependencyRegistry<Brush>.Add(PlatformImpl.TrackedBrush, value);
      }
    }

    /// <summary>
    /// Same pattern as TrackedBrush: the getter looks up or wraps, and the setter converts and
    /// registers.
    /// </summary>
    public override Brush AimedBrush 
    {
      get 
      {
        Brush brush;

        if (!DependencyRegistry<Brush>.TryGet(PlatformImpl.AimedBrush, out brush) || brush == null)
        {
          brush = Brush.Factory.Create(PlatformImpl.AimedBrush);
        }

        return brush;
      }

      set
      {
        PlatformImpl.AimedBrush = DependencyRegistry<NativeBrush>.Get(value);
        DependencyRegistry<Brush>.Add(PlatformImpl.AimedBrush, value);
      }
    }

    public override Brush SelectedBrush 
    {
      get 
      {
        Brush brush;

        if (!DependencyRegistry<Brush>.TryGet(PlatformImpl.SelectedBrush, out brush) || brush == null)
        {
          brush = Brush.Factory.Create(PlatformImpl.SelectedBrush);
        }

        return brush;
      }

      set
      {
        PlatformImpl.SelectedBrush = DependencyRegistry<NativeBrush>.Get(value);
        DependencyRegistry<Brush>.Add(PlatformImpl.SelectedBrush, value);
      }
    }

    public override Brush SelectingBrush 
    {
      get 
      {
        Brush brush;

        if (!DependencyRegistry<Brush>.TryGet(PlatformImpl.SelectingBrush, out brush) || brush == null)
        {
          brush = Brush.Factory.Create(PlatformImpl.SelectingBrush);
        }

        return brush;
      }
      set
      {
        PlatformImpl.SelectingBrush = DependencyRegistry<NativeBrush>.Get(value);
        DependencyRegistry<Brush>.Add(PlatformImpl.SelectingBrush, value);
      }
    }

    /// <summary>
    /// Converted in both directions through the core extensions. The setter casts the converted
    /// color to int for the platform property.
    /// </summary>
    public override Color FrozenBackgroundColor
    {
      get => Core.Capture.Unified.Implementation.Extensions.FromNative(PlatformImpl.FrozenBackgroundColor);
      set => PlatformImpl.FrozenBackgroundColor = (int)Core.Capture.Unified.Implementation.Extensions.ToNative(value);
    }

    /// <summary>
    /// True when the caller has not customized the tracked brush. That means the brush is null, or
    /// its registered platform brush matches the previousStyle default in fill color, stroke color
    /// and stroke width.
    /// </summary>
    private static bool ShouldUseDefaultTrackedBrush(BarcodeSelectionBasicOverlay overlay, BarcodeSelectionBasicOverlayStyle previousStyle)
    {
      var shouldUseDefault = false;
      if (overlay.TrackedBrush == null)
      {
        shouldUseDefault = true;
      }
      else
      {
        NativeBrush partBrush;
        // An unregistered brush fails TryGet and counts as customized, so it is kept. The three
        // DefaultTrackedBrush calls all resolve through the style cache to the same platform
        // overlay.
        if (DependencyRegistry<NativeBrush>.TryGet(overlay.TrackedBrush, out partBrush) &&
            partBrush != null && partBrush.FillColor == DefaultTrackedBrush(previousStyle).FillColor &&
            partBrush.StrokeColor == DefaultTrackedBrush(previousStyle).StrokeColor &&
            partBrush.StrokeWidth == DefaultTrackedBrush(previousStyle).StrokeWidth)
        {
          shouldUseDefault = true;
        }
      }

      return shouldUseDefault;
    }
    /// <summary>
    /// Same test as ShouldUseDefaultTrackedBrush, applied to the aimed brush.
    /// </summary>
    private static bool ShouldUseDefaultAimedBrush(BarcodeSelectionBasicOverlay overlay, BarcodeSelectionBasicOverlayStyle previousStyle)
    {
      var shouldUseDefault = false;
      if (overlay.AimedBrush == null)
      {
        shouldUseDefault = true;
      }
      else
      {
        NativeBrush partBrush;
        if (DependencyRegistry<NativeBrush>.TryGet(overlay.AimedBrush, out partBrush) && partBrush != null &&
            partBrush.FillColor == DefaultAimedBrush(previousStyle).FillColor &&
            partBrush.StrokeColor == DefaultAimedBrush(previousStyle).StrokeColor &&
            partBrush.StrokeWidth == DefaultAimedBrush(previousStyle).StrokeWidth)
        {
          shouldUseDefault = true;
        }
      }

      return shouldUseDefault;
    }
    /// <summary>
    /// Same test as ShouldUseDefaultTrackedBrush, applied to the selected brush.
    /// </summary>
    private static bool ShouldUseDefaultSelectedBrush(BarcodeSelectionBasicOverlay overlay, BarcodeSelectionBasicOverlayStyle previousStyle)
    {
      var shouldUseDefault = false;
      if (overlay.SelectedBrush == null)
      {
        shouldUseDefault = true;
      }
      else
      {
        NativeBrush partBrush;
        if (DependencyRegistry<NativeBrush>.TryGet(overlay.SelectedBrush, out partBrush) && partBrush != null &&
            partBrush.FillColor == DefaultSelectedBrush(previousStyle).FillColor &&
            partBrush.StrokeColor == DefaultSelectedBrush(previousStyle).StrokeColor &&
            partBrush.StrokeWidth == DefaultSelectedBrush(previousStyle).StrokeWidth)
        {
          shouldUseDefault = true;
        }
      }

      return shouldUseDefault;
    }
    /// <summary>
    /// Same test as ShouldUseDefaultTrackedBrush, applied to the selecting brush.
    /// </summary>
    private static bool ShouldUseDefaultSelectingBrush(BarcodeSelectionBasicOverlay overlay, BarcodeSelectionBasicOverlayStyle previousStyle)
    {
      var shouldUseDefault = false;
      if (overlay.SelectingBrush == null)
      {
        shouldUseDefault = true;
      }
      else
      {
        NativeBrush partBrush;
        if (DependencyRegistry<NativeBrush>.TryGet(overlay.SelectingBrush, out partBrush) && partBrush != null &&
            partBrush.FillColor == DefaultSelectingBrush(previousStyle).FillColor &&
            partBrush.StrokeColor == DefaultSelectingBrush(previousStyle).StrokeColor &&
            partBrush.StrokeWidth == DefaultSelectingBrush(previousStyle).StrokeWidth)
        {
          shouldUseDefault = true;
        }
      }

      return shouldUseDefault;
    }

    /// <summary>
    /// The default brushes for a style are whatever a freshly created platform overlay of that
    /// style reports. GetOverlay supplies that overlay.
    /// </summary>
    private static NativeBrush DefaultTrackedBrush(BarcodeSelectionBasicOverlayStyle style)
    {
      return GetOverlay(style).TrackedBrush;
    }

    private static NativeBrush DefaultAimedBrush(BarcodeSelectionBasicOverlayStyle style)
    {
      return GetOverlay(style).AimedBrush;
    }

    private static NativeBrush DefaultSelectedBrush(BarcodeSelectionBasicOverlayStyle style)
    {
      return GetOverlay(style).SelectedBrush;
    }

    private static NativeBrush DefaultSelectingBrush(BarcodeSelectionBasicOverlayStyle style)
    {
      return GetOverlay(style).SelectingBrush;
    }

    /// <summary>
    /// Holds one reference overlay per style, created on first use and kept for the lifetime of the
    /// process. It is read only to obtain default brushes.
    /// </summary>
    private static readonly Dictionary<BarcodeSelectionBasicOverlayStyle, Internal::BarcodeSelectionBasicOverlay> overlayStyleCache =
      new Dictionary<BarcodeSelectionBasicOverlayStyle, Internal::BarcodeSelectionBasicOverlay>();

    private static Internal::BarcodeSelectionBasicOverlay GetOverlay(BarcodeSelectionBasicOverlayStyle style)
    {
      Internal::BarcodeSelectionBasicOverlay overlay;
      if (!overlayStyleCache.TryGetValue(style, out overlay) || overlay == null)
      {
        // Built on a new platform barcode selection with a null first argument, default settings
        // and no view. The overlay exists only so its initial brushes can be read.
        overlay = Internal::BarcodeSelectionBasicOverlay.Create(NativeBarcodeSelection.Create(null, NativeBarcodeSelectionSettings.Create()), null, style.ToNative());
        overlayStyleCache[style] = overlay;
      }
      return overlay;
    }

    /// <summary>
    /// These members pass straight through to the platform overlay without any conversion.
    /// </summary>
    public override void ClearSelectedBarcodeBrushes() => PlatformImpl.ClearSelectedBarcodeBrushes();
    public override void SetTextForSelectOrDoubleTapToFreezeHint(string text) =>
      PlatformImpl.SetTextForSelectOrDoubleTapToFreezeHint(text);
    public override void SetTextForTapToSelectHint(string text) => PlatformImpl.SetTextForTapToSelectHint(text);
    public override void SetTextForDoubleTapToUnfreezeHint(string text) =>
      PlatformImpl.SetTextForDoubleTapToUnfreezeHint(text);
    public override void SetTextForTapAnywhereToSelectHint(string text) =>
      PlatformImpl.SetTextForTapAnywhereToSelectHint(text);
    public override void SetTextForAimToSelectAutoHint(string text) => PlatformImpl.SetTextForAimToSelectAutoHint(text);

    /// <summary>
    /// The unified provider is wrapped so the platform overlay can call it with platform barcodes
    /// and receive platform brushes.
    /// </summary>
    public override void SetAimedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider) =>
      PlatformImpl.SetAimedBarcodeBrushProvider(new BarcodeSelectionBrushProviderRedirector(brushProvider));

    public override void SetTrackedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider) =>
      PlatformImpl.SetTrackedBarcodeBrushProvider(new BarcodeSelectionBrushProviderRedirector(brushProvider));
  }
}
