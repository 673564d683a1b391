/*
 * A read-only public view of a selection session that forwards barcode lists, counts, frame
 * identifiers and Reset to an implementation. The implementation is passed in by internal code,
 * not built by a factory. The constructor runs it through RequireNotNull, and IsSupported is fixed
 * at true.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelectionSession
    {
        private readonly BarcodeSelectionSessionAbstract implementation;

        internal BarcodeSelectionSession(BarcodeSelectionSessionAbstract implementation) => this.implementation =
            ArgumentValidation.RequireNotNull(implementation);

        public static bool IsSupported => true;

        public IList<Data.Unified.Barcode> NewlySelectedBarcodes => Current.NewlySelectedBarcodes;

        public IList<Data.Unified.Barcode> NewlyUnselectedBarcodes => Current.NewlyUnselectedBarcodes;

        public IList<Data.Unified.Barcode> SelectedBarcodes => Current.SelectedBarcodes;

        public void Reset() => Current.Reset();

        /// <summary>
        /// The count for a barcode comes entirely from the implementation.
        /// </summary>
        public int GetCount(Data.Unified.Barcode barcode) => Current.GetCount(barcode);

        /// <summary>
        /// The frame sequence id is a long, while the last processed frame id is an int; both are
        /// read straight from the implementation.
        /// </summary>
        public long FrameSequenceId => Current.FrameSequenceId;

        public int LastProcessedFrameId => Current.LastProcessedFrameId;

        internal BarcodeSelectionSessionAbstract Current => implementation ??
            throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
