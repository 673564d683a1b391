using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Data.Unified.Shared
{
    /// <summary>
    /// Wraps native barcodes that reach shared code from a session, a tracked barcode or a callback.
    /// </summary>
    internal class BarcodeFactory
    {
        /// <summary>
        /// The wrapper is registered under the native barcode, so a later read of the same native
        /// barcode finds it.
        /// </summary>
        public static Barcode Create(Evsanix.DataCapture.Barcode.Data.Barcode nativeInstance)
        {
            var barcode = new Barcode(new BarcodeImplementation(nativeInstance));
            DependencyRegistry<Barcode>.Add(nativeInstance, barcode);
            return barcode;
        }
    }
}
