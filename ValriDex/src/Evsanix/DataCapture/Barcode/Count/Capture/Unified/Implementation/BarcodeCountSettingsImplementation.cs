/*
 * Backs unified barcode count settings with a native settings object created in the constructor.
 * Symbologies are translated with ToNative and FromNative, and filter and symbology settings are
 * wrapped. The boolean options and the named property bag forward directly to the native object.
 */
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Filter.Capture.Unified;
using Evsanix.DataCapture.Barcode.Filter.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using System.Collections.Generic;
using System.Linq;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Implementation
{
  internal class BarcodeCountSettingsImplementation : Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared.BarcodeCountSettingsAbstract
  {
    public Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSettings PlatformImpl { get; private set; }

    public BarcodeCountSettingsImplementation()
    {
      PlatformImpl = new Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSettings();
    }

    public override ICollection<Symbology> EnabledSymbologies
    {
      // Returns a new converted list, so adding to it enables nothing; EnableSymbologies or
      // EnableSymbology change what is enabled.
      get => PlatformImpl.EnabledSymbologies.Select(s => s.FromNative()).ToList<Symbology>();
    }

    public override BarcodeFilterSettings FilterSettings
    {
      get
      {
        // The registry is keyed by the native filter settings; on a miss or a null entry a wrapper
        // is created and added, so later reads find that registered wrapper.
        if (!DependencyRegistry<BarcodeFilterSettings>.TryGet(PlatformImpl.FilterSettings, out var value) || value == null)
        {
          value = new BarcodeFilterSettings(new BarcodeFilterSettingsImplementation(PlatformImpl.FilterSettings));
          DependencyRegistry<BarcodeFilterSettings>.Add(PlatformImpl.FilterSettings, value);
        }
        return value;
      }
    }

    public override bool ExpectsOnlyUniqueBarcodes
    {
      get => PlatformImpl.ExpectsOnlyUniqueBarcodes;
      set => PlatformImpl.ExpectsOnlyUniqueBarcodes = value;
    }

    public override bool DisableModeWhenCaptureListCompleted
    {
      get => PlatformImpl.DisableModeWhenCaptureListCompleted;
      set => PlatformImpl.DisableModeWhenCaptureListCompleted = value;
    }

    public override void EnableSymbologies(ICollection<Symbology> symbologies)
    {
      // The whole collection is converted to native symbologies before the single native call.
      PlatformImpl.EnableSymbologies(symbologies.Select(i => i.ToNative()).ToList<Barcode.Data.Symbology>());
    }

    public override void EnableSymbology(Symbology symbology, bool enabled)
    {
      PlatformImpl.EnableSymbology(symbology.ToNative(), enabled);
    }

    public override SymbologySettings GetSymbologySettings(Symbology symbology)
    {
      // A new wrapper is built on every call around the native settings for that symbology.
      return new SymbologySettings(new SymbologySettingsImplementation(PlatformImpl.GetSymbologySettings(symbology.ToNative())));
    }

    public override bool MappingEnabled { get => PlatformImpl.MappingEnabled; set => PlatformImpl.MappingEnabled = value; }
    public override T GetProperty<T>(string name) => PlatformImpl.GetProperty<T>(name);
    public override object GetProperty(string name) => PlatformImpl.GetProperty(name);
    /// <summary>
    /// Properties are addressed by name, and values pass to the native settings unchanged.
    /// </summary>
    public override void SetProperty(string name, object value) => PlatformImpl.SetProperty(name, value);
    /// <summary>
    /// The out result comes straight from the native TryGetProperty.
    /// </summary>
    public override bool TryGetProperty<T>(string name, out T result) => PlatformImpl.TryGetProperty(name, out result);
  }
}
