/*
 * Adapts a platform LocalizedOnlyBarcode to LocalizedOnlyBarcodeAbstract, which carries only a
 * location and a frame id. On each read the location is converted with FromNative and the frame id
 * is cast to uint.
 */
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Data.Unified.Implementation
{
    internal class LocalizedOnlyBarcodeImplementation : LocalizedOnlyBarcodeAbstract
    {
        public Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode PlatformImpl { get; private set; }

        public LocalizedOnlyBarcodeImplementation(Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override Core.Common.Geometry.Unified.Quadrilateral Location => PlatformImpl.Location.FromNative();

        public override uint FrameId => (uint)PlatformImpl.FrameId;
    }
}
