/*
 * Abstract view of one tracking frame's results: barcodes added, removed and updated, plus the
 * full tracked set.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal abstract class BarcodeTrackingSessionAbstract
    {
        public abstract IList<TrackedBarcode> AddedTrackedBarcodes { get; }
        /// <summary>
        /// Removals are reported as int keys, the same key type used by the TrackedBarcodes
        /// dictionary.
        /// </summary>
        public abstract IList<int> RemovedTrackedBarcodes { get; }
        public abstract IList<TrackedBarcode> UpdatedTrackedBarcodes { get; }
        public abstract IDictionary<int, TrackedBarcode> TrackedBarcodes { get; }
        public abstract long FrameSequenceId { get; }

        public abstract void Reset();
    }
}
