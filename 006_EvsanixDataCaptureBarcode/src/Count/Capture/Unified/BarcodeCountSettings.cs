using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified
{
  /// <summary>
  /// Shared-code facade over a platform count settings object; every member forwards to Current.
  /// </summary>
  public class BarcodeCountSettings
  {
    internal static BarcodeCountSettingsFactory Factory { get; set; } = new BarcodeCountSettingsFactory();

    public static bool IsSupported => Factory.IsSupported;

    private readonly BarcodeCountSettingsAbstract implementation;

    internal BarcodeCountSettings(BarcodeCountSettingsAbstract implementation)
    {
      this.implementation = implementation;
    }

    public static BarcodeCountSettings Create()
    {
      if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
      return new BarcodeCountSettings(Factory.Create());
    }

    public void EnableSymbologies(ICollection<Symbology> symbologies) => Current.EnableSymbologies(ArgumentValidation.RequireNotNull(symbologies, nameof(symbologies)));

    internal BarcodeCountSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
