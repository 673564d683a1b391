/*
 * Backs a shared target barcode with a native TargetBarcode. One constructor creates the native
 * object from data and quantity. The other wraps an existing native object. Data and Quantity read
 * the native object on every access and cache nothing.
 */
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Implementation
{
    /// <summary>
    /// A target backed by a native TargetBarcode; both properties read it.
    /// </summary>
    internal class TargetBarcodeImplementation : TargetBarcodeAbstract
    {
        public Barcode.Count.Capture.List.TargetBarcode PlatformImpl { get; private set; }

        public TargetBarcodeImplementation(string data, int quantity)
        {
            // The data and quantity go to the native Create as given. No checks are made here.
            PlatformImpl = Barcode.Count.Capture.List.TargetBarcode.Create(data, quantity);
        }

        public TargetBarcodeImplementation(Barcode.Count.Capture.List.TargetBarcode nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string Data => PlatformImpl.Data;

        public override int Quantity => PlatformImpl.Quantity;
    }
}
