/*
 * Adapts a platform Barcode object to the BarcodeAbstract contract that the public Barcode wrapper
 * reads from. Plain values are forwarded unchanged. Symbology, location and composite flag go
 * through FromNative conversions, encoding ranges are rebuilt through EncodingRange.Factory, and
 * the frame id is cast to uint. Nothing is cached, so each read queries the platform object again.
 */
using System.Linq;
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Buffer.Unified;

namespace Evsanix.DataCapture.Barcode.Data.Unified.Implementation
{
    internal class BarcodeImplementation : BarcodeAbstract
    {
        public Evsanix.DataCapture.Barcode.Data.Barcode PlatformImpl { get; private set; }

        public BarcodeImplementation(Evsanix.DataCapture.Barcode.Data.Barcode nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override Symbology Symbology => PlatformImpl.Symbology.FromNative();
        
        public override string Data => PlatformImpl.Data;
        
        public override byte[] RawData => PlatformImpl.RawData;
        
        public override string AddOnData => PlatformImpl.AddOnData;
        
        public override string CompositeData => PlatformImpl.CompositeData;
        
        public override byte[] CompositeRawData => PlatformImpl.CompositeRawData;
        
        /// <summary>
        /// Builds a fresh list on every read, so changes made to the returned list never reach the
        /// platform barcode.
        /// </summary>
        public override System.Collections.Generic.IList<EncodingRange> EncodingRanges => PlatformImpl.EncodingRanges.Select(i => EncodingRange.Factory.Create(i)).ToList();
        
        public override Core.Common.Geometry.Unified.Quadrilateral Location => PlatformImpl.Location.FromNative();
        
        public override bool Gs1DataCarrier => PlatformImpl.Gs1DataCarrier;
        
        public override CompositeFlag CompositeFlag => PlatformImpl.CompositeFlag.FromNative();
        
        public override bool ColorInverted => PlatformImpl.ColorInverted;
        
        public override int SymbolCount => PlatformImpl.SymbolCount;

        /// <summary>
        /// Cast to match the unsigned FrameId of the shared contract.
        /// </summary>
        public override uint FrameId => (uint)PlatformImpl.FrameId;
    }
}
