/*
 * Gives shared code one frame's tracking results: the barcodes added, updated and removed in that
 * frame, the full map of those currently tracked, and the frame's sequence number. Each property
 * reads the platform session through Current on every access, so nothing is snapshotted here.
 * Removed barcodes come only as int identifiers, the same type as the keys of TrackedBarcodes.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    /// <summary>
    /// Public wrapper around the platform session of one tracking frame.
    /// </summary>
    public class BarcodeTrackingSession
    {
        private readonly BarcodeTrackingSessionAbstract implementation;

        internal BarcodeTrackingSession(BarcodeTrackingSessionAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public IList<TrackedBarcode> AddedTrackedBarcodes => Current.AddedTrackedBarcodes;

        public IList<int> RemovedTrackedBarcodes => Current.RemovedTrackedBarcodes;

        public IList<TrackedBarcode> UpdatedTrackedBarcodes => Current.UpdatedTrackedBarcodes;

        public IDictionary<int, TrackedBarcode> TrackedBarcodes => Current.TrackedBarcodes;

        public long FrameSequenceId => Current.FrameSequenceId;

        public void Reset() => Current.Reset();

        internal BarcodeTrackingSessionAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
