using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Barcode.Data.Unified.Shared
{
    /// <summary>
    /// Contract behind LocalizedOnlyBarcode: where the code was seen and in which frame.
    /// </summary>
    internal abstract class LocalizedOnlyBarcodeAbstract
    {
        public abstract Quadrilateral Location { get; }
        public abstract uint FrameId { get; }
    }
}
