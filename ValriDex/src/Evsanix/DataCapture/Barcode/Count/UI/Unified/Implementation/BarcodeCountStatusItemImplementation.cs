/*
 * Wraps a native barcode-count status item behind the unified abstract type. The constructor
 * unwraps the unified tracked barcode to its native object and converts the status to its native
 * value before creating the native item. The getters convert back the other way on every read, so
 * the native item is the only holder of state and nothing is cached here.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation
{
    class BarcodeCountStatusItemImplementation : BarcodeCountStatusItemAbstract
    {
        public global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusItem PlatformImpl { get; private set; }

        public BarcodeCountStatusItemImplementation(Tracking.Data.Unified.TrackedBarcode barcode,
            BarcodeCountStatus status)
        {
            var nativeTrackedBarcode = barcode.Current.As<Tracking.Data.Unified.Implementation.TrackedBarcodeImplementation>().PlatformImpl;
            PlatformImpl =
                global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusItem.Create(nativeTrackedBarcode,
                    status.ToNative());
        }

        public override Tracking.Data.Unified.TrackedBarcode Barcode
        {
            get => ConvertToUnified(PlatformImpl.Barcode);
        }
        public override BarcodeCountStatus Status
        {
            get => PlatformImpl.Status.FromNative();
        }
        
        /// <summary>
        /// Returns the unified wrapper already registered for this native barcode, so callers get
        /// the same instance they passed in; only when none is registered does it build a fresh one
        /// through the factory.
        /// </summary>
        private static TrackedBarcode ConvertToUnified(global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode nativeTrackedBarcode) =>
            DependencyRegistry<TrackedBarcode>.TryGet(nativeTrackedBarcode, out var trackedBarcode) ? trackedBarcode : TrackedBarcodeFactory.Create(nativeTrackedBarcode);
    }
}
