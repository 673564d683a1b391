/*
 * Exposes a platform selection session as unified barcodes and counts. Each barcode list is
 * rebuilt on every read. It reuses unified barcodes already registered for a platform barcode and
 * creates new ones through BarcodeFactory otherwise. Reset also empties the barcode registries,
 * which changes what later conversions return.
 */
using System.Linq;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using System.Collections.Generic;
using NativeBarcode = Evsanix.DataCapture.Barcode.Data.Barcode;
using Native = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation
{
    internal class BarcodeSelectionSessionImplementation : BarcodeSelectionSessionAbstract
    {
        public Native PlatformImpl { get; }

        public BarcodeSelectionSessionImplementation(Native barcodeSelectionSession)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(barcodeSelectionSession, nameof(barcodeSelectionSession));
        }

        /// <summary>
        /// Each read builds a new list, so changing the returned list does not affect the session.
        /// </summary>
        public override IList<Barcode.Data.Unified.Barcode> NewlySelectedBarcodes =>
            PlatformImpl.NewlySelectedBarcodes.Select(nativeBarcode => ConvertToUnified(nativeBarcode)).ToList();

        public override IList<Barcode.Data.Unified.Barcode> NewlyUnselectedBarcodes =>
            PlatformImpl.NewlyUnselectedBarcodes.Select((nativeBarcode) => ConvertToUnified(nativeBarcode)).ToList();

        public override IList<Barcode.Data.Unified.Barcode> SelectedBarcodes =>
            PlatformImpl.SelectedBarcodes.Select((nativeBarcode) => ConvertToUnified(nativeBarcode)).ToList();

        /// <summary>
        /// Both barcode registries are cleared completely, not only the entries for this session.
        /// After this, ConvertToUnified creates new wrappers for barcodes that had one before.
        /// </summary>
        public override void Reset()
        {
            PlatformImpl.Reset();
            DependencyRegistry<Barcode.Data.Unified.Barcode>.Clear();
            DependencyRegistry<NativeBarcode>.Clear();
        }

        /// <summary>
        /// The barcode is converted by casting Current, so barcodes backed by another
        /// implementation throw.
        /// </summary>
        public override int GetCount(Barcode.Data.Unified.Barcode barcode) => PlatformImpl.GetCount(((BarcodeImplementation)barcode.Current).PlatformImpl);
        public override long FrameSequenceId => PlatformImpl.FrameSequenceId;
        public override int LastProcessedFrameId => PlatformImpl.LastProcessedFrameId;

        /// <summary>
        /// Returns the registered unified barcode if there is one, and otherwise a new wrapper from
        /// the factory.
        /// </summary>
        private static Barcode.Data.Unified.Barcode ConvertToUnified(NativeBarcode nativeBarcode)
        {
            if (!DependencyRegistry<Barcode.Data.Unified.Barcode>.TryGet(nativeBarcode, out Barcode.Data.Unified.Barcode barcode))
            {
                barcode = BarcodeFactory.Create(nativeBarcode);
            }
            return barcode;
        }
    }
}
