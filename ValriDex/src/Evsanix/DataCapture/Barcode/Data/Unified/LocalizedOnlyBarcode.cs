/*
 * Public wrapper that exposes just a location and a frame id, both read on demand from a
 * LocalizedOnlyBarcodeAbstract supplied by the internal constructor. IsSupported is a constant
 * true.
 */
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    public class LocalizedOnlyBarcode
    {
        private readonly LocalizedOnlyBarcodeAbstract implementation;

        public static bool IsSupported => true;

        internal LocalizedOnlyBarcode(LocalizedOnlyBarcodeAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public Quadrilateral Location => Current.Location;

        public uint FrameId => Current.FrameId;

        /// <summary>
        /// A null implementation surfaces as the NotImplementedInReferenceAssembly exception.
        /// </summary>
        internal LocalizedOnlyBarcodeAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
