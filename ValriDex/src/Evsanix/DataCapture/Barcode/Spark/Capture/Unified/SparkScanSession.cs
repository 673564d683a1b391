using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified
{
    /// <summary>
    /// Per-frame scan state handed to listeners with each callback.
    /// </summary>
    public class SparkScanSession
    {
        internal SparkScanSession(SparkScanSessionAbstract implementation)
        {
            // A null implementation is rejected.
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        private readonly SparkScanSessionAbstract implementation;

        internal SparkScanSessionAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// The barcodes newly recognized during the last processed frame.
        /// </summary>
        /// <remarks>
        /// Use the NewlyRecognizedBarcode property to get a newly recognized code, this property will be removed in the future.
        /// </remarks>
        [System.Obsolete("Prefer use NewlyRecognizedBarcode property instead.")]
        public IList<Barcode.Data.Unified.Barcode> NewlyRecognizedBarcodes => Current.NewlyRecognizedBarcodes;

        /// <summary>
        /// Get the code being recognized at the currently processed frame, null if no one is recognized
        /// </summary>
        public Barcode.Data.Unified.Barcode NewlyRecognizedBarcode => Current.NewlyRecognizedBarcode;

        /// <summary>
        /// Clear the session from recognized codes
        /// </summary>
        public void Reset() => Current.Reset();

        /// <summary>
        /// Returns the sequence ID of the frame being processed.
        /// </summary>
        public long FrameSequenceId => Current.FrameSequenceId;
    }
}
