/*
 * Holds a platform SparkScan settings object and exposes it through the unified settings API.
 * Symbologies, battery-saving mode, scan intention and capture presets are converted with ToNative
 * and FromNative. Most members write straight through to PlatformImpl, and SparkScanImplementation
 * reads PlatformImpl when it builds a scanner or applies settings. Location selection crosses over
 * only through DependencyRegistry lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Source.Unified;
using IMemento = Evsanix.DataCapture.Core.Serialization.Unified.IMemento;
using IPlatformMemento = Evsanix.DataCapture.Core.Serialization.IMemento;
using PlatformSparkScanSettings = Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSettings;
using PlatformSymbology = Evsanix.DataCapture.Barcode.Data.Symbology;
using BatterySavingMode = Evsanix.DataCapture.Core.Source.Unified.BatterySavingMode;
using ScanIntention = Evsanix.DataCapture.Core.Source.Unified.ScanIntention;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Implementation
{
  class SparkScanSettingsImplementation : SparkScanSettingsAbstract
  {
    /// <summary>
    /// Created in each constructor; SparkScanImplementation passes this object to the platform
    /// scanner.
    /// </summary>
    public PlatformSparkScanSettings PlatformImpl { get; private set; }
    
    public SparkScanSettingsImplementation()
    {
      PlatformImpl = new PlatformSparkScanSettings();
    }
    
    public SparkScanSettingsImplementation(CapturePreset capturePresets)
    {
      // Seeds the platform settings with the native form of the given preset.
      PlatformImpl = new PlatformSparkScanSettings(capturePresets.ToNative());
    }
    
    public override SymbologySettings GetSymbologySettings(Symbology symbology)
    {
      // Returns a new unified wrapper on each call, over the platform settings for that symbology.
      return new SymbologySettings(new SymbologySettingsImplementation(PlatformImpl.GetSymbologySettings(symbology.ToNative())));
    }

    /// <summary>
    /// Names and values pass through unchanged, so their meaning is whatever the platform settings
    /// give them.
    /// </summary>
    public override void SetProperty(string name, object value) => PlatformImpl.SetProperty(name, value);

    public override object GetProperty(string name) => PlatformImpl.GetProperty(name);

    public override T GetProperty<T>(string name) => PlatformImpl.GetProperty<T>(name);

    public override bool TryGetProperty<T>(string name, out T result) => PlatformImpl.TryGetProperty(name, out result);

    public override TimeSpan CodeDuplicateFilter {
      get => PlatformImpl.CodeDuplicateFilter;
      set => PlatformImpl.CodeDuplicateFilter = value;
    }

    /// <summary>
    /// A snapshot rebuilt on each read: adding to the returned list enables nothing, so use
    /// EnableSymbology or EnableSymbologies instead.
    /// </summary>
    public override ICollection<Symbology> EnabledSymbologies => PlatformImpl.EnabledSymbologies.Select(nativeSymbology => nativeSymbology.FromNative()).ToList();
    
    public override void EnableSymbology(Symbology symbology, bool enabled)
    {
      PlatformImpl.EnableSymbology(symbology.ToNative(), enabled);
    }
    
    public override void EnableSymbologies(ICollection<Symbology> symbologies)
    {
      // Converts into a new native list before the call, so the platform gets its own list and not
      // the caller's collection.
      PlatformImpl.EnableSymbologies(symbologies.Select(symbology => symbology.ToNative()).ToList());
    }
    
    public override ILocationSelection LocationSelection {
      get {
        // Returns the unified selection registered for the platform one, so only selections
        // entered in DependencyRegistry are found.
        DependencyRegistry<ILocationSelection>.TryGet(PlatformImpl.LocationSelection, out var current);
        return current;
      }
      set {
        // The reverse of the getter: maps the unified selection back to its registered platform
        // object before assigning it.
        DependencyRegistry<Core.Area.ILocationSelection>.TryGet(value, out var current);
        PlatformImpl.LocationSelection = current;
      }
    }
    
    [System.Obsolete("This property is deprecated.")]
    public override bool SingleBarcodeAutoDetection
    {
      get => PlatformImpl.SingleBarcodeAutoDetection;
      set => PlatformImpl.SingleBarcodeAutoDetection = value;
    }

    public override BatterySavingMode BatterySaving
    {
      // Converted on every access; the platform value is the only stored copy.
      get => PlatformImpl.BatterySaving.FromNative();
      set => PlatformImpl.BatterySaving = value.ToNative();
    }

    public override ScanIntention ScanIntention
    {
      get => PlatformImpl.ScanIntention.FromNative();
      set => PlatformImpl.ScanIntention = value.ToNative();
    }
  }
}
