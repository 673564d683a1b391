namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Unified
{
  /// <summary>
  /// How the count view highlights filtered barcodes; BarcodeFilterHighlightSettingsBrush is the
  /// kind the platform supports.
  /// </summary>
  public interface IBarcodeFilterHighlightSettings
  {
  }
}
