/*
 * Settings contract for barcode count. It covers enabling symbologies, per-symbology and filter
 * settings, the unique-barcode and list-completion flags, mapping and a property bag keyed by
 * name.
 */
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Filter.Capture.Unified;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared
{
  internal abstract class BarcodeCountSettingsAbstract
  {
    public abstract SymbologySettings GetSymbologySettings(Symbology symbology);

    public abstract ICollection<Symbology> EnabledSymbologies { get; }

    public abstract BarcodeFilterSettings FilterSettings { get; }

    public abstract void EnableSymbologies(ICollection<Symbology> symbologies);

    public abstract void EnableSymbology(Symbology symbology, bool enabled);

    public abstract bool ExpectsOnlyUniqueBarcodes { get; set; }

    public abstract bool DisableModeWhenCaptureListCompleted { get; set; }

    public abstract void SetProperty(string name, object value);

    public abstract object GetProperty(string name);

    public abstract T GetProperty<T>(string name);

    /// <summary>
    /// Returns whether the named property was read, with its value in result.
    /// </summary>
    public abstract bool TryGetProperty<T>(string name, out T result);

    public abstract bool MappingEnabled { get; set; }
  }
}
