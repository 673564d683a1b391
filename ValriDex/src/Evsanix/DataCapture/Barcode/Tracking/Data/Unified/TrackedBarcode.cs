/*
 * Public tracked-barcode type that forwards every member through Current to an internal
 * implementation. The constructor is internal, so instances are built inside the assembly, for
 * example by TrackedBarcodeFactory.
 */
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Tracking.Data.Unified
{
    public class TrackedBarcode
    {
        private readonly TrackedBarcodeAbstract implementation;

        public static bool IsSupported => true;

        internal TrackedBarcode(TrackedBarcodeAbstract implementation)
        {
            this.implementation = implementation.RequireNotNull(nameof(implementation));
        }

        public Quadrilateral Location => Current.Location;

        public bool ShouldAnimateFromPreviousToNextState => Current.ShouldAnimateFromPreviousToNextState;

        public int Identifier => Current.Identifier;

        public Barcode.Data.Unified.Barcode Barcode => Current.Barcode;

        public Point GetAnchorPosition(Anchor anchor) => Current.GetAnchorPosition(anchor);

        internal TrackedBarcodeAbstract Current
        {
            get
            {
                // The constructor already rejects null, so this throw only happens if the field is
                // null; it raises the reference-assembly exception instead of a null reference
                // error.
                return implementation ?? 
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
        }
    }
}
