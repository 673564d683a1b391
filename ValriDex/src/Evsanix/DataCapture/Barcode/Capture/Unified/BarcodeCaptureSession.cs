/*
 * Public session view that forwards every member to an abstract implementation passed in by
 * internal code. The constructor rejects a null implementation, and Current throws if none is
 * held.
 */
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Additions;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
  public class BarcodeCaptureSession
  {
    private readonly BarcodeCaptureSessionAbstract implementation;

    /// <summary>
    /// Always true, whatever the factories report.
    /// </summary>
    public static bool IsSupported => true;

    internal BarcodeCaptureSession(BarcodeCaptureSessionAbstract implementation)
    {
      this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
    }

    /// <summary>
    /// Obsolete list form; new code should read the single NewlyRecognizedBarcode instead.
    /// </summary>
    [System.Obsolete("Prefer use NewlyRecognizedBarcode property instead.")]
    public IList<Barcode.Data.Unified.Barcode> NewlyRecognizedBarcodes => Current.NewlyRecognizedBarcodes;

    public Barcode.Data.Unified.Barcode NewlyRecognizedBarcode => Current.NewlyRecognizedBarcode;

    public IList<LocalizedOnlyBarcode> NewlyLocalizedBarcodes => Current.NewlyLocalizedBarcodes;

    public void Reset() => Current.Reset();

    public long FrameSequenceId => Current.FrameSequenceId;

    internal BarcodeCaptureSessionAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
