using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified;
using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified
{
  /// <summary>
  /// Public facade for barcode count. All work goes to a platform implementation produced by
  /// Factory.
  /// </summary>
  public class BarcodeCount : IDataCaptureMode
  {
    internal static BarcodeCountFactory Factory { get; set; } = new BarcodeCountFactory();

    private readonly BarcodeCountAbstract implementation;

    internal BarcodeCount(DataCaptureContext context, BarcodeCountSettings settings)
    {
      implementation = Factory.Create(context, settings, this);
    }

    public static bool IsSupported => Factory.IsSupported;

    public static BarcodeCount Create(DataCaptureContext context, BarcodeCountSettings settings)
    {
      if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
      return new BarcodeCount(context, ArgumentValidation.RequireNotNull(settings, nameof(settings)));
    }

    public void AddListener(IBarcodeCountListener listener) => Current.AddListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));

    public void SetBarcodeCountCaptureList(BarcodeCountCaptureList list) => Current.SetBarcodeCountCaptureList(ArgumentValidation.RequireNotNull(list, nameof(list)));

    internal BarcodeCountAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
