/*
 * Acts as a public facade over a platform barcode count settings object. Create asks Factory for
 * the platform object, and every member forwards to Current. Property names and symbology
 * collections are null-checked here, and property values are not. The constructor accepts a null
 * implementation without complaint. In that case every member throws through Current.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Filter.Capture.Unified;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified
{
  /// <summary>
  /// Shared-code facade over a platform count settings object; every member forwards to Current.
  /// </summary>
  public class BarcodeCountSettings
  {
    /// <summary>
    /// Setting this changes which platform settings all later Create calls build.
    /// </summary>
    internal static BarcodeCountSettingsFactory Factory { get; set; } = new BarcodeCountSettingsFactory();

    public static bool IsSupported => Factory.IsSupported;

    private readonly BarcodeCountSettingsAbstract implementation;

    internal BarcodeCountSettings(BarcodeCountSettingsAbstract implementation)
    {
      // Stored without a null check. A missing implementation only shows up when a member reads
      // Current.
      this.implementation = implementation;
    }

    public static BarcodeCountSettings Create()
    {
      if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
      // The Android mode later casts this object's Current to its own settings type. Settings from
      // a different factory would fail there.
      return new BarcodeCountSettings(Factory.Create());
    }

    public SymbologySettings GetSymbologySettings(Symbology symbology) => Current.GetSymbologySettings(symbology);

    public ICollection<Symbology> EnabledSymbologies => Current.EnabledSymbologies;

    public BarcodeFilterSettings FilterSettings => Current.FilterSettings;

    public void EnableSymbologies(ICollection<Symbology> symbologies) => Current.EnableSymbologies(ArgumentValidation.RequireNotNull(symbologies, nameof(symbologies)));

    public void EnableSymbology(Symbology symbology, bool enabled) => Current.EnableSymbology(symbology, enabled);

    public bool ExpectsOnlyUniqueBarcodes { get => Current.ExpectsOnlyUniqueBarcodes; set => Current.ExpectsOnlyUniqueBarcodes = value; }

    public bool DisableModeWhenCaptureListCompleted { get => Current.DisableModeWhenCaptureListCompleted; set => Current.DisableModeWhenCaptureListCompleted = value; }

    public bool MappingEnabled { get => Current.MappingEnabled; set => Current.MappingEnabled = value; }

    /// <summary>
    /// Only the name must be non-null. A null value is forwarded to the platform as is.
    /// </summary>
    public void SetProperty(string name, object value) => Current.SetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), value);

    public object GetProperty(string name) => Current.GetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)));

    public T GetProperty<T>(string name) => Current.GetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)));

    /// <summary>
    /// The null check on the name happens before the platform is called, so a null name throws here
    /// instead of returning false.
    /// </summary>
    public bool TryGetProperty<T>(string name, out T result) => Current.TryGetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), out result);

    internal BarcodeCountSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
