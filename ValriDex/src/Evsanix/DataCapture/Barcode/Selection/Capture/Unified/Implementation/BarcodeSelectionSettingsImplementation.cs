/*
 * Backs the unified barcode selection settings with a native settings object created in the
 * constructor, either with defaults or from a capture preset. Both constructors register the
 * unified and native objects against each other, so code holding either one can reach the other.
 * Every member then forwards to the native object and converts symbologies, enum values and
 * selection types at the boundary. No state is kept here besides the native reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation
{
  class BarcodeSelectionSettingsImplementation : BarcodeSelectionSettingsAbstract
  {
    public Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings PlatformImpl { get; }
    
    public BarcodeSelectionSettingsImplementation(Unified.BarcodeSelectionSettings barcodeSelectionSettings)
    {
      PlatformImpl = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings.Create();
      DependencyRegistry<Unified.BarcodeSelectionSettings>.Add(PlatformImpl, barcodeSelectionSettings);
      DependencyRegistry<Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings>.Add(barcodeSelectionSettings, PlatformImpl);
    }

    /// <summary>
    /// Registers the pair just as the default constructor does. Only the native creation differs:
    /// it takes the preset converted to its native form.
    /// </summary>
    public BarcodeSelectionSettingsImplementation(Unified.BarcodeSelectionSettings barcodeSelectionSettings, CapturePreset capturePresets)
    {
      PlatformImpl = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings.Create(capturePresets.ToNative());
      DependencyRegistry<Unified.BarcodeSelectionSettings>.Add(PlatformImpl, barcodeSelectionSettings);
      DependencyRegistry<Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings>.Add(barcodeSelectionSettings, PlatformImpl);
    }

    public override SymbologySettings GetSymbologySettings(Symbology symbology)
    {
      // Each call builds a new unified wrapper around whatever the native settings return for the
      // converted symbology.
      return new SymbologySettings(new SymbologySettingsImplementation(PlatformImpl.GetSymbologySettings(symbology.ToNative())));
    }

    public override TimeSpan CodeDuplicateFilter
    {
      get
      {
        return PlatformImpl.CodeDuplicateFilter;
      }
      set
      {
        PlatformImpl.CodeDuplicateFilter = value;
      }
    }

    public override ICollection<Symbology> EnabledSymbologies
    {
      get
      {
        // Returns a converted copy, so adding to or removing from this list does not change which
        // symbologies are enabled. To change them, callers must use EnableSymbologies or
        // EnableSymbology.
        return PlatformImpl.EnabledSymbologies.Select(nativeSymbology => nativeSymbology.FromNative()).ToList();
      }
    }

    public override void EnableSymbologies(ICollection<Symbology> symbologies)
    {
      PlatformImpl.EnableSymbologies(symbologies.Select(symbology => symbology.ToNative()).ToList());
    }

    public override void EnableSymbology(Symbology symbology, bool enabled)
    {
      PlatformImpl.EnableSymbology(symbology.ToNative(), enabled);
    }

    public override bool SingleBarcodeAutoDetection
    {
      get
      {
        return PlatformImpl.SingleBarcodeAutoDetection;
      }
      set
      {
        PlatformImpl.SingleBarcodeAutoDetection = value;
      }
    }

    public override IBarcodeSelectionType SelectionType
    {
      get
      {
        // Translates through the registry in both directions. This works for selection types whose
        // implementations registered themselves, as the tap selection implementation does in its
        // constructor.
        return DependencyRegistry<IBarcodeSelectionType>.Get(PlatformImpl.SelectionType);
      }
      set
      {
        PlatformImpl.SelectionType = DependencyRegistry<Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionType>.Get(value);
      }
    }

    /// <summary>
    /// Named properties pass straight to the native settings without any checking or conversion
    /// here.
    /// </summary>
    public override void SetProperty(string name, object value)
    {
      PlatformImpl.SetProperty(name, value);
    }

    public override object GetProperty(string name)
    {
      return PlatformImpl.GetProperty(name);
    }

    public override T GetProperty<T>(string name)
    {
      return PlatformImpl.GetProperty<T>(name);
    }

    public override bool TryGetProperty<T>(string name, out T result)
    {
      return PlatformImpl.TryGetProperty<T>(name, out result);
    }
  }
}
