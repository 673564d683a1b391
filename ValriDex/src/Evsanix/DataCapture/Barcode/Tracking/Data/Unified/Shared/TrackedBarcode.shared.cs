/*
 * Declares the unified tracked-barcode contract and the factory that wraps a native tracked
 * barcode in it. The factory records the pairing in both directions, so later code can go from
 * native to unified and back.
 */
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared
{
    public abstract class TrackedBarcodeAbstract
    {
        public abstract Quadrilateral Location { get; }
        public abstract bool ShouldAnimateFromPreviousToNextState { get; }
        public abstract int Identifier { get; }
        public abstract Barcode.Data.Unified.Barcode Barcode { get; }
        public abstract Point GetAnchorPosition(Anchor anchor);
    }

    internal class TrackedBarcodeFactory
    {
        public static TrackedBarcode Create(Barcode.Tracking.Data.TrackedBarcode nativeInstance)
        {
            var trackedBarcode = new TrackedBarcode(
                new Barcode.Tracking.Data.Unified.Implementation.TrackedBarcodeImplementation(
                    nativeInstance.RequireNotNull(nameof(nativeInstance))
                )
            );

            // Both mappings are needed: the overlay listener redirector finds the unified object
            // from the native one, and SetBrushForTrackedBarcode finds the native object from the
            // unified one with Get.
            DependencyRegistry<TrackedBarcode>.Add(nativeInstance, trackedBarcode);
            DependencyRegistry<Barcode.Tracking.Data.TrackedBarcode>.Add(trackedBarcode, nativeInstance);

            return trackedBarcode;
        }
    }
}
