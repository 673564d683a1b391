/*
 * Declares the read-only view of one decoded barcode: its symbology, decoded text and raw bytes,
 * add-on and composite parts, encoding ranges, location, flags, symbol count and frame id. It
 * holds no state and no logic; a subclass supplies every value.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Common.Buffer.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Barcode.Data.Unified.Shared
{
    /// <summary>
    /// Contract behind Barcode; the facade forwards every member to it.
    /// </summary>
    internal abstract class BarcodeAbstract
    {
        public abstract Symbology Symbology { get; }
        public abstract string Data { get; }
        public abstract byte[] RawData { get; }
        public abstract string AddOnData { get; }
        public abstract string CompositeData { get; }
        public abstract byte[] CompositeRawData { get; }
        public abstract IList<EncodingRange> EncodingRanges { get; }
        public abstract Quadrilateral Location { get; }
        public abstract bool Gs1DataCarrier { get; }
        public abstract CompositeFlag CompositeFlag { get; }
        public abstract bool ColorInverted { get; }
        public abstract int SymbolCount { get; }
        /// <summary>
        /// Unsigned, so a frame id is never negative.
        /// </summary>
        public abstract uint FrameId { get; }
    }
}
