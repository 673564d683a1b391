/*
 * Declares the members every selection settings implementation must supply: symbology settings,
 * duplicate filtering, the selection type and free-form named properties. Alongside it is a
 * factory that picks the implementation constructor. The plain Create overload yields default
 * settings, and the preset overload passes the capture preset through.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared
{
  /// <summary>
  /// Roughly the <c>BarcodeSelectionSettings</c> of <c>BarcodeSelectionSettings</c>, containing
  /// all the common implementation.
  /// </summary>
  internal abstract class BarcodeSelectionSettingsAbstract
  {
    public abstract SymbologySettings GetSymbologySettings(Symbology symbology);

    public abstract TimeSpan CodeDuplicateFilter { get; set; }

    public abstract ICollection<Symbology> EnabledSymbologies { get; }

    public abstract void EnableSymbologies(ICollection<Symbology> symbologies);

    public abstract void EnableSymbology(Symbology symbology, bool enabled);

    /// <summary>
    /// Because the member is marked obsolete, any code that reads or overrides it gets an obsolete
    /// warning from the compiler.
    /// </summary>
    [Obsolete("This property is deprecated.")]
    public abstract bool SingleBarcodeAutoDetection { get; set; }

    public abstract IBarcodeSelectionType SelectionType { get; set; }

    /// <summary>
    /// Named properties let settings that have no member of their own be passed by name. Type
    /// conversion and lookup failure are left to the implementation.
    /// </summary>
    public abstract void SetProperty(string name, object value);

    public abstract object GetProperty(string name);

    public abstract T GetProperty<T>(string name);

    public abstract bool TryGetProperty<T>(string name, out T result);
  }

  internal class BarcodeSelectionSettingsFactory
  {
    private static readonly System.Func<BarcodeSelectionSettings, BarcodeSelectionSettingsAbstract>
        creator = barcodeSelectionSettings =>
            new Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation.BarcodeSelectionSettingsImplementation(barcodeSelectionSettings);

    private static readonly System.Func<BarcodeSelectionSettings, CapturePreset, BarcodeSelectionSettingsAbstract>
        creatorWithCapturePresets = (barcodeSelectionSettings, capturePresets) =>
            new Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation.BarcodeSelectionSettingsImplementation(barcodeSelectionSettings, capturePresets);

    /// <summary>
    /// Support requires both creators, since callers may use either Create overload.
    /// </summary>
    public virtual bool IsSupported => (creator != null) && (creatorWithCapturePresets != null);

    public virtual BarcodeSelectionSettingsAbstract Create(BarcodeSelectionSettings barcodeSelectionSettings) =>
        creator?.Invoke(barcodeSelectionSettings);

    public virtual BarcodeSelectionSettingsAbstract Create(BarcodeSelectionSettings barcodeSelectionSettings, CapturePreset capturePresets) =>
        creatorWithCapturePresets?.Invoke(barcodeSelectionSettings, capturePresets);
  }
}
