/*
 * Adapts a native capture list session to the shared session contract. Each property calls the
 * native getter again and maps every element into a shared wrapper. Tracked barcodes are first
 * looked up in DependencyRegistry, so a registered native barcode keeps its shared instance.
 * Target and additional barcodes always get new wrappers. Each read returns a new List, and
 * changing it does not affect the native session.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Implementation
{
    /// <summary>
    /// Unified session over a native capture list session. Each list getter builds a new list.
    /// </summary>
    internal class BarcodeCountCaptureListSessionImplementation : BarcodeCountCaptureListSessionAbstract
    {
        public Barcode.Count.Capture.List.BarcodeCountCaptureListSession PlatformImpl { get; private set; }

        public BarcodeCountCaptureListSessionImplementation(Barcode.Count.Capture.List.BarcodeCountCaptureListSession nativeInstance)
        {
            // The native session is passed through RequireNotNull before it is stored. The
            // property getters below dereference it without checks.
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        /// <summary>
        /// ToList turns the mapped sequence into a detached copy. For example, two reads of
        /// CorrectBarcodes give two different lists that may share the same TrackedBarcode
        /// instances.
        /// </summary>
        public override IList<TrackedBarcode> CorrectBarcodes => PlatformImpl.CorrectBarcodes.Select(ConvertToUnified).ToList();

        public override IList<TrackedBarcode> WrongBarcodes => PlatformImpl.WrongBarcodes.Select(ConvertToUnified).ToList();

        /// <summary>
        /// No registry lookup is done here. Every read wraps each native target in a new
        /// TargetBarcode and TargetBarcodeImplementation.
        /// </summary>
        public override IList<TargetBarcode> MissingBarcodes =>
            PlatformImpl.MissingBarcodes.Select(target => new TargetBarcode(new TargetBarcodeImplementation(target))).ToList();

        public override IList<Barcode.Data.Unified.Barcode> AdditionalBarcodes =>
            PlatformImpl.AdditionalBarcodes.Select(barcode => new Barcode.Data.Unified.Barcode(new BarcodeImplementation(barcode))).ToList();

        /// <summary>
        /// Reuses the shared barcode registered for a native one, so callers see the same instance.
        /// </summary>
        private static TrackedBarcode ConvertToUnified(Barcode.Tracking.Data.TrackedBarcode nativeTrackedBarcode) =>
            DependencyRegistry<TrackedBarcode>.TryGet(nativeTrackedBarcode, out var trackedBarcode) ? trackedBarcode : TrackedBarcodeFactory.Create(nativeTrackedBarcode);
    }
}
