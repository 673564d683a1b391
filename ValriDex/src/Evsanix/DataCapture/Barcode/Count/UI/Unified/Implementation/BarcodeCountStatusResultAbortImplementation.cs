/*
 * Holds a platform abort result built from the error message; the status callback later reads
 * PlatformImpl to pass it on.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation
{
    internal class BarcodeCountStatusResultAbortImplementation : BarcodeCountStatusResultAbortAbstract
    {
        public BarcodeCountStatusResult PlatformImpl { get; private set; }

        public BarcodeCountStatusResultAbortImplementation(string errorMessage)
        {
            PlatformImpl = global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusResultAbort.Create(errorMessage);
        }
    }
}
