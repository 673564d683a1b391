/*
 * Declares the members every platform's unified basic selection overlay must supply: per-state
 * barcode brushes, toggles for scan-area guides and hints, a read-only viewfinder, a frozen
 * background color, hint-text setters and brush-provider setters. Shared code works against this
 * type, and style-based default brushes come from the static delegates.
 */
using System;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using Xamarin.Forms;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Unified.Shared
{
  /// <summary>
  /// The contract each platform implements for the unified basic overlay; the brush setters expect
  /// brushes that are registered with the platform.
  /// </summary>
  internal abstract class BarcodeSelectionBasicOverlayAbstract
  {
    /// <summary>
    /// Each of these four brush properties has a matching static default delegate below, keyed by
    /// overlay style.
    /// </summary>
    public abstract Brush TrackedBrush { get; set; }
    public abstract Brush AimedBrush { get; set; }
    public abstract Brush SelectedBrush { get; set; }
    public abstract Brush SelectingBrush { get; set; }
    public abstract bool ShouldShowScanAreaGuides { get; set; }
    public abstract bool ShouldShowHints { get; set; }
    public abstract IViewfinder Viewfinder { get; }
    public abstract Color FrozenBackgroundColor { get; set; }

    /// <summary>
    /// Filled by BarcodeSelectionBasicOverlayFactory's static constructor; null until that runs.
    /// </summary>
    public static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultTrackedBrushForStyle { get; set; }
    /// <summary>
    /// None of these delegates has an initializer, so invoking one before assignment throws a
    /// NullReferenceException.
    /// </summary>
    public static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultAimedBrushForStyle { get; set; }
    public static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultSelectedBrushForStyle { get; set; }
    public static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultSelectingBrushForStyle { get; set; }

    public abstract void ClearSelectedBarcodeBrushes();
    public abstract void SetTextForSelectOrDoubleTapToFreezeHint(string text);
    public abstract void SetTextForTapToSelectHint(string text);
    public abstract void SetTextForDoubleTapToUnfreezeHint(string text);
    public abstract void SetTextForTapAnywhereToSelectHint(string text);
    public abstract void SetTextForAimToSelectAutoHint(string text);
    /// <summary>
    /// Brush providers exist only for the aimed and tracked states; the selected and selecting
    /// states are set only through their brush properties.
    /// </summary>
    public abstract void SetAimedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider);
    public abstract void SetTrackedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider);
  }
}
