/*
 * Defines the read-only session data each platform must supply: correct and wrong tracked
 * barcodes, missing targets, and additional barcodes. On Android these lists are mapped copies of
 * the native lists.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Shared
{
    /// <summary>
    /// Platform contract behind the shared capture list session.
    /// </summary>
    internal abstract class BarcodeCountCaptureListSessionAbstract
    {
        public abstract IList<TrackedBarcode> CorrectBarcodes { get; }

        public abstract IList<TrackedBarcode> WrongBarcodes { get; }

        /// <summary>
        /// Missing entries are the targets themselves, not tracked barcodes, because no tracked
        /// barcode exists for them.
        /// </summary>
        public abstract IList<TargetBarcode> MissingBarcodes { get; }

        public abstract IList<Barcode.Data.Unified.Barcode> AdditionalBarcodes { get; }
    }
}
