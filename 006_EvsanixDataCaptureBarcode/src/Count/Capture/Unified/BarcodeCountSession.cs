using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified
{
  /// <summary>
  /// Public wrapper around the platform session of one count callback.
  /// </summary>
  public class BarcodeCountSession
  {
    private readonly BarcodeCountSessionAbstract implementation;

    internal BarcodeCountSession(BarcodeCountSessionAbstract implementation)
    {
      this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
    }

    internal BarcodeCountSessionAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
