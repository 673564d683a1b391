using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Unified.Shared;
using Evsanix.DataCapture.Barcode.Filter.UI.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Unified
{
  using BarcodeFilterHighlightType = Evsanix.DataCapture.Barcode.Filter.UI.Unified.BarcodeFilterHighlightType;

  /// <summary>
  /// A <see cref="BarcodeFilterHighlightSettingsBrush"/> is a class that allows you to define the way a Barcode Filter should highlight
  /// the filtered barcodes.
  /// <example>
  /// It's possible to do it by using a brush:
  ///
  /// <code>
  /// var settingsWithBrush = new BarcodeFilterHighlightSettingsBrush(Brush.Factory.Create(Color.FromArgba(0xFF, 0xFF, 0xFF, 0xFF),
  ///   Color.FromArgba(0xFF, 0xFF, 0xFF, 0xFF),2.0f));
  /// </code>
  /// </example>
  /// </summary>
  public class BarcodeFilterHighlightSettingsBrush : IBarcodeFilterHighlightSettings
  {
    /// <summary>
    /// Every property reads go through Current, which throws when this is null.
    /// </summary>
    private readonly BarcodeFilterHighlightSettingsBrushAbstract implementation;

    /// <summary>
    /// Used when an implementation already exists; null is rejected at once instead of failing
    /// later in Current.
    /// </summary>
    internal BarcodeFilterHighlightSettingsBrush(BarcodeFilterHighlightSettingsBrushAbstract implementation)
    {
      this.implementation = implementation.RequireNotNull(nameof(implementation));
    }

    internal BarcodeFilterHighlightSettingsBrush(Brush brush)
    {
      // Passes this into the factory so the implementation can register the native settings
      // against this wrapper.
      this.implementation = Factory.Create(brush, this);
    }

    /// <summary>
    /// <c>IsSupported</c> shows if the underlying platform
    /// supports the visualization of this highlighting.
    /// </summary>
    public static bool IsSupported => Factory.IsSupported;

    /// <summary>
    /// Creates a <see cref="BarcodeFilterHighlightSettingsBrush"/> using the given brush.
    /// </summary>
    /// <param name="brush">The parameter to be used as brush.</param>
    /// <returns>BarcodeFilterHighlightSettingsBrush.</returns>
    public static IBarcodeFilterHighlightSettings Create(Brush brush)
      => new BarcodeFilterHighlightSettingsBrush(brush);

    /// <summary>
    /// Gets the brush to be used in the <see cref="BarcodeFilterHighlightSettingsBrush"/>.
    /// </summary>
    public Brush Brush => Current.Brush;

    /// <summary>
    /// Gets the barcode filter highlight type.
    /// </summary>
    public BarcodeFilterHighlightType HighlightType => Current.HighlightType;

    /// <summary>
    /// Settable so that another factory can be substituted; it is shared by every instance.
    /// </summary>
    internal static BarcodeFilterHighlightSettingsBrushFactory Factory { get; set; } = new
        BarcodeFilterHighlightSettingsBrushFactory();

    /// <summary>
    /// Throws instead of returning null, so a missing implementation appears at the first property
    /// access.
    /// </summary>
    internal BarcodeFilterHighlightSettingsBrushAbstract Current
        => implementation ?? throw ArgumentValidation
             .NotImplementedInReferenceAssembly();
  }
}
