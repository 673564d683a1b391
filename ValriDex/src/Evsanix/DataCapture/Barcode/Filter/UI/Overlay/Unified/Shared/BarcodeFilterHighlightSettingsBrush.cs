/*
 * Declares the common shape that a highlight-settings brush implementation must offer. Also
 * declares the factory that builds the concrete implementation from a brush and the public
 * settings object it belongs to.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Unified.Shared
{
  using Evsanix.DataCapture.Core.UI.Style.Unified;

  /// <summary>
  /// Roughly the class <see cref="BarcodeFilterHighlightSettingsBrush"/>, containing all the common
  /// implementation.
  /// </summary>
  internal abstract class BarcodeFilterHighlightSettingsBrushAbstract
  {
    public abstract Brush Brush { get; }

    public abstract Evsanix.DataCapture.Barcode.Filter.UI.Unified.BarcodeFilterHighlightType HighlightType { get; }
  }

  internal class BarcodeFilterHighlightSettingsBrushFactory
  {
    /// <summary>
    /// The public settings object is passed along so the implementation can register it against the
    /// native settings it creates.
    /// </summary>
    private static readonly System.Func<Brush, IBarcodeFilterHighlightSettings, BarcodeFilterHighlightSettingsBrushAbstract> creator =
        (Brush brush, IBarcodeFilterHighlightSettings filterSettings)
        => new Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Unified.Implementation.BarcodeFilterHighlightSettingsBrushImplementation(brush, filterSettings);

    public virtual bool IsSupported => creator != null;

    public virtual BarcodeFilterHighlightSettingsBrushAbstract Create(
      Brush brush,
      IBarcodeFilterHighlightSettings filterSettings) => creator?
        .Invoke(brush, filterSettings);
  }
}
