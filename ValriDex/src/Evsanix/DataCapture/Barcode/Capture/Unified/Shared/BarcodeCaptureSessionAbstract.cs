/*
 * Declares what a platform session must expose for one frame: the newly recognized barcode or
 * barcodes, the codes that were only located, the frame's sequence id, and a way to reset the
 * session.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Shared
{
    /// <summary>
    /// Contract behind BarcodeCaptureSession: what one frame of capture recognized or only located.
    /// </summary>
    internal abstract class BarcodeCaptureSessionAbstract
    {
        /// <summary>
        /// Kept beside the single NewlyRecognizedBarcode; code that reads it gets a compiler
        /// warning from the Obsolete attribute.
        /// </summary>
        [System.Obsolete("Prefer use NewlyRecognizedBarcode property instead.")]
        public abstract IList<Barcode.Data.Unified.Barcode> NewlyRecognizedBarcodes { get; }
        public abstract Barcode.Data.Unified.Barcode NewlyRecognizedBarcode { get; }
        public abstract IList<LocalizedOnlyBarcode> NewlyLocalizedBarcodes { get; }
        public abstract long FrameSequenceId { get; }
        public abstract void Reset();
    }
}
