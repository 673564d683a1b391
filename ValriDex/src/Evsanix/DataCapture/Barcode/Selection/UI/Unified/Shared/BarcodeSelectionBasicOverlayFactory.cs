/*
 * Wires the unified basic overlay to this platform implementation. A static constructor fills
 * three constructor delegates, one for each BarcodeSelectionBasicOverlayImplementation
 * constructor. It also sets four static delegates on BarcodeSelectionBasicOverlayAbstract that
 * give the default tracked, aimed, selected and selecting brushes for a style. Each Create
 * overload only invokes the matching delegate. IsSupported reports whether all seven delegates are
 * set. The static constructor runs before the first use of the factory, so the abstract class's
 * default-brush delegates stay unset until this factory type is touched.
 */
using System;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Core.UI.Unified;

using Internal = Evsanix.DataCapture.Barcode.Selection.UI.Overlay;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Unified.Shared
{
  internal class BarcodeSelectionBasicOverlayFactory
  {
    /// <summary>
    /// The creator delegates are readonly and assigned here. The default-brush delegates live on
    /// the abstract class and can be replaced from elsewhere.
    /// </summary>
    static BarcodeSelectionBasicOverlayFactory()
    {
      // Init BarcodeSelectionBasicOverlay creator with no parameter creator
      creator_3 = (barcodeSelection,
        overlay) => new Unified.Implementation.BarcodeSelectionBasicOverlayImplementation(barcodeSelection,
        overlay);

      // Init BarcodeSelectionBasicOverlay creator with view parameter creator
      creator_4 = (barcodeSelection, view, overlay) =>
      new Unified.Implementation.BarcodeSelectionBasicOverlayImplementation(barcodeSelection,view, overlay);

      // Init BarcodeSelectionBasicOverlay creator with view + style + previousStyle parameters creator
      creator_6 = (barcodeSelection, view, style, previousStyle, overlay) =>
        new Unified.Implementation.BarcodeSelectionBasicOverlayImplementation(barcodeSelection,view,
          style, previousStyle, overlay);

      // Init static members
      BarcodeSelectionBasicOverlayAbstract.DefaultTrackedBrushForStyle = style => 
      {
        // Asks the platform overlay class for the default brush of the converted style. It returns
        // the registered unified wrapper if one exists and otherwise builds a new one, which is
        // not registered.
        var brush = Internal::BarcodeSelectionBasicOverlay.DefaultTrackedBrushForStyle(style.ToNative());
        if (!Core.Additions.DependencyRegistry<Brush>.TryGet(brush, out Brush dependencyBrush))
        {
          dependencyBrush = Brush.Factory.Create(brush);
        }
        return dependencyBrush;
      };

      BarcodeSelectionBasicOverlayAbstract.DefaultAimedBrushForStyle = style => 
      {
        var brush = Internal::BarcodeSelectionBasicOverlay.DefaultAimedBrushForStyle(style.ToNative());
        if (!Core.Additions.DependencyRegistry<Brush>.TryGet(brush, out Brush dependencyBrush))
        {
          dependencyBrush = Brush.Factory.Create(brush);
        }
        return dependencyBrush;
      };

      BarcodeSelectionBasicOverlayAbstract.DefaultSelectedBrushForStyle = style => 
      {
        var brush = Internal::BarcodeSelectionBasicOverlay.DefaultSelectedBrushForStyle(style.ToNative());
        if (!Core.Additions.DependencyRegistry<Brush>.TryGet(brush, out Brush dependencyBrush))
        {
          dependencyBrush = Brush.Factory.Create(brush);
        }
        return dependencyBrush;
      };

      BarcodeSelectionBasicOverlayAbstract.DefaultSelectingBrushForStyle = style => 
      {
        var brush = Internal::BarcodeSelectionBasicOverlay.DefaultSelectingBrushForStyle(style.ToNative());
        if (!Core.Additions.DependencyRegistry<Brush>.TryGet(brush, out Brush dependencyBrush))
        {
          dependencyBrush = Brush.Factory.Create(brush);
        }
        return dependencyBrush;
      };
    }

    /// <summary>
    /// creator_3, creator_4 and creator_6 match the two-, three- and five-argument implementation
    /// constructors.
    /// </summary>
    readonly static Func<BarcodeSelection, BarcodeSelectionBasicOverlay, BarcodeSelectionBasicOverlayAbstract> creator_3;
    readonly static Func<BarcodeSelection, DataCaptureView, BarcodeSelectionBasicOverlay, BarcodeSelectionBasicOverlayAbstract> creator_4;
    readonly static Func<BarcodeSelection, DataCaptureView, BarcodeSelectionBasicOverlayStyle,
      BarcodeSelectionBasicOverlayStyle, BarcodeSelectionBasicOverlay, BarcodeSelectionBasicOverlayAbstract> creator_6;

    /// <summary>
    /// False if any of the seven delegates is null. The four default-brush delegates on the
    /// abstract class can change after the static constructor runs, so the check is made on every
    /// read.
    /// </summary>
    virtual public bool IsSupported
    {
      get => creator_3 != null 
      && creator_4 != null
      && creator_6 != null
      && BarcodeSelectionBasicOverlayAbstract.DefaultTrackedBrushForStyle != null
      && BarcodeSelectionBasicOverlayAbstract.DefaultAimedBrushForStyle != null
      && BarcodeSelectionBasicOverlayAbstract.DefaultSelectedBrushForStyle != null 
      && BarcodeSelectionBasicOverlayAbstract.DefaultSelectingBrushForStyle != null;
    }

    /// <summary>
    /// Returns null only when creator_3 is null. Otherwise it returns a new implementation, and
    /// argument checks such as the null check on barcodeSelection happen in that constructor.
    /// </summary>
    virtual public BarcodeSelectionBasicOverlayAbstract Create(BarcodeSelection barcodeSelection, BarcodeSelectionBasicOverlay overlay)
    {
      return creator_3?.Invoke(barcodeSelection, overlay);
    }

    virtual public BarcodeSelectionBasicOverlayAbstract Create(BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlay overlay)
    {
      return creator_4?.Invoke(barcodeSelection, view, overlay);
    }

    /// <summary>
    /// style is the style the new platform overlay uses. previousStyle decides which existing
    /// brushes on overlay count as untouched defaults and get replaced.
    /// </summary>
    virtual public BarcodeSelectionBasicOverlayAbstract Create(BarcodeSelection barcodeSelection, 
      DataCaptureView view,
      BarcodeSelectionBasicOverlayStyle style, 
      BarcodeSelectionBasicOverlayStyle previousStyle, 
      BarcodeSelectionBasicOverlay overlay)
    {
      return creator_6?.Invoke(barcodeSelection, view, style, previousStyle, overlay);
    }
  }
}
