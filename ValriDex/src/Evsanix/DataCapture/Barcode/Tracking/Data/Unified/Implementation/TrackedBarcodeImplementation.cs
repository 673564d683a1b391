/*
 * Adapts one native tracked barcode to the unified TrackedBarcodeAbstract contract by reading from
 * the wrapped native object on every access. Geometry and anchors are converted with FromNative
 * and ToNative, and nothing is cached, so each read shows the native object's current state.
 */
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Xamarin.Forms;
using System;
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Implementation
{
    internal class TrackedBarcodeImplementation : TrackedBarcodeAbstract
    {
        public Barcode.Tracking.Data.TrackedBarcode PlatformImpl { get; private set; }

        public TrackedBarcodeImplementation(Barcode.Tracking.Data.TrackedBarcode nativeInstance)
        {
            // A null native instance is rejected here, so every member below can dereference
            // PlatformImpl.
            PlatformImpl = nativeInstance.RequireNotNull(nameof(nativeInstance));
        }

        public override Quadrilateral Location => PlatformImpl.Location.FromNative();
#pragma warning disable 0618, 0672, 0809
        /// <summary>
        /// Kept only to satisfy the abstract contract; it never reads the native object and always
        /// yields false.
        /// </summary>
        [System.Obsolete("shouldAnimateFromPreviousToNextState is deprecated and returns 'false' when accessed")]
        public override bool ShouldAnimateFromPreviousToNextState => false;
#pragma warning restore 0618, 0672, 0809
        public override int Identifier => PlatformImpl.Identifier;

        public override Barcode.Data.Unified.Barcode Barcode
        {
            get
            {
                // Returns the unified barcode already registered for this native barcode when
                // there is one; otherwise BarcodeFactory builds a new one.
                if (DependencyRegistry<Barcode.Data.Unified.Barcode>.TryGet(PlatformImpl.Barcode, out Barcode.Data.Unified.Barcode barcode))
                {
                    return barcode;
                }

                return BarcodeFactory.Create(PlatformImpl.Barcode);
            }
        }

        public override Point GetAnchorPosition(Anchor anchor) =>
            PlatformImpl.GetAnchorPosition(anchor.ToNative()).FromNative();
    }
}
