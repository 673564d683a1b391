/*
 * Presents one native tracking session to shared code, converting its barcode lists and map on
 * each property read. The added and updated lists are rebuilt as new lists, and the tracked map as
 * a new dictionary with the same int keys. Changes to these returned collections therefore do not
 * reach the native session. Removed identifiers and the sequence id are passed through directly
 * from the native session.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation
{
    /// <summary>
    /// Thin wrapper around one native session. Tracked barcodes are wrapped once per native object:
    /// a native tracked barcode read again gives the wrapper registered for it.
    /// </summary>
    internal class BarcodeTrackingSessionImplementation : BarcodeTrackingSessionAbstract
    {
        public Barcode.Tracking.Capture.BarcodeTrackingSession PlatformImpl { get; private set; }

        public BarcodeTrackingSessionImplementation(Barcode.Tracking.Capture.BarcodeTrackingSession nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override IList<TrackedBarcode> AddedTrackedBarcodes => PlatformImpl.AddedTrackedBarcodes.Select(Wrap).ToList();

        public override IList<int> RemovedTrackedBarcodes => PlatformImpl.RemovedTrackedBarcodes;

        public override IList<TrackedBarcode> UpdatedTrackedBarcodes => PlatformImpl.UpdatedTrackedBarcodes.Select(Wrap).ToList();

        /// <summary>
        /// ToDictionary would throw on a duplicate key, but the source is itself a dictionary, so
        /// each identifier appears once.
        /// </summary>
        public override IDictionary<int, TrackedBarcode> TrackedBarcodes => PlatformImpl.TrackedBarcodes.ToDictionary(item => item.Key, item => Wrap(item.Value));

        public override long FrameSequenceId => PlatformImpl.FrameSequenceId;

        public override void Reset() => PlatformImpl.Reset();

        /// <summary>
        /// Looks up an existing shared wrapper first and calls TrackedBarcodeFactory.Create only
        /// when none is registered. This method only reads the registry, so whether a new wrapper
        /// is found on later reads depends on the factory.
        /// </summary>
        private static TrackedBarcode Wrap(Barcode.Tracking.Data.TrackedBarcode nativeBarcode) =>
            DependencyRegistry<TrackedBarcode>.TryGet(nativeBarcode, out var trackedBarcode) ? trackedBarcode : TrackedBarcodeFactory.Create(nativeBarcode);
    }
}
