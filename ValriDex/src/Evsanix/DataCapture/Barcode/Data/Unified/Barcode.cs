/*
 * Exposes a decoded barcode to callers as a thin wrapper: every public property reads the
 * same-named value from a BarcodeAbstract implementation held for the wrapper's lifetime.
 * Instances are built only inside the assembly, from an implementation passed to the internal
 * constructor.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Buffer.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    public class Barcode
    {
        private readonly BarcodeAbstract implementation;

        /// <summary>
        /// Constant true, because this type has no factory to consult.
        /// </summary>
        public static bool IsSupported => true;

        internal Barcode(BarcodeAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public Symbology Symbology => Current.Symbology;

        public string Data => Current.Data;

        public byte[] RawData => Current.RawData;

        public string AddOnData => Current.AddOnData;

        public string CompositeData => Current.CompositeData;

        public byte[] CompositeRawData => Current.CompositeRawData;

        public IList<EncodingRange> EncodingRanges => Current.EncodingRanges;

        public Quadrilateral Location => Current.Location;

        public bool Gs1DataCarrier => Current.Gs1DataCarrier;

        public CompositeFlag CompositeFlag => Current.CompositeFlag;

        public bool ColorInverted => Current.ColorInverted;

        public int SymbolCount => Current.SymbolCount;

        public uint FrameId => Current.FrameId;

        /// <summary>
        /// Every property goes through here, so a null implementation turns into the exception from
        /// NotImplementedInReferenceAssembly rather than a NullReferenceException.
        /// </summary>
        internal BarcodeAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
