/*
 * Declares the settings contract for a SparkScan backend: enabled symbologies and per-symbology
 * settings, a name-keyed property store, duplicate filtering, location selection, battery saving
 * and scan intention. SparkScanSettingsImplementation fulfils it by forwarding each member to
 * platform settings.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Area.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared
{
  abstract class SparkScanSettingsAbstract
  {
    public abstract SymbologySettings GetSymbologySettings(Symbology symbology);
    
    public abstract void SetProperty(string name, object value);

    public abstract object GetProperty(string name);

    public abstract T GetProperty<T>(string name);

    /// <summary>
    /// The non-throwing form of the generic lookup: the bool return reports whether a value came
    /// back in result.
    /// </summary>
    public abstract bool TryGetProperty<T>(string name, out T result);

    public abstract TimeSpan CodeDuplicateFilter { get; set; }
    public abstract ICollection<Symbology> EnabledSymbologies { get; }
    
    public abstract void EnableSymbology(Symbology symbology, bool enabled);
    
    public abstract void EnableSymbologies(ICollection<Symbology> symbologies);
    
    public abstract ILocationSelection LocationSelection { get; set; }
    
    [System.Obsolete("This property is deprecated.")]
    public abstract bool SingleBarcodeAutoDetection { get; set; }
    
    public abstract BatterySavingMode BatterySaving { get; set; }
    
    public abstract ScanIntention ScanIntention { get; set; }
  }
}
