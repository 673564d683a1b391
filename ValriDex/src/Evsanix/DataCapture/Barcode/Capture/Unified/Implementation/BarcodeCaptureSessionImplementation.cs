/*
 * Wraps a native barcode capture session and presents its results as unified types. Each property
 * read converts the native values again, so barcode lists and barcode objects are new wrappers on
 * every access, while FrameSequenceId and Reset pass straight through to the native session.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Implementation
{
    internal class BarcodeCaptureSessionImplementation : BarcodeCaptureSessionAbstract
    {
		public Barcode.Capture.BarcodeCaptureSession PlatformImpl { get; private set; }

		public BarcodeCaptureSessionImplementation(Barcode.Capture.BarcodeCaptureSession nativeInstance)
		{
            // A native session is required; every member reads from it.
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

		/// <summary>
		/// Builds a new list on each read, so changing the returned list does not affect the native
		/// session.
		/// </summary>
		[System.Obsolete("Prefer use NewlyRecognizedBarcode property instead.")]
        public override IList<Barcode.Data.Unified.Barcode> NewlyRecognizedBarcodes => 
            PlatformImpl.NewlyRecognizedBarcodes
                .Select(nativeBarcode => new Data.Unified.Barcode(new BarcodeImplementation(nativeBarcode)))
                .ToList();

        public override Barcode.Data.Unified.Barcode NewlyRecognizedBarcode
        {
            get
            {
                // Null when the native session reports no newly recognized barcode; otherwise a
                // new wrapper on each read.
                return PlatformImpl.NewlyRecognizedBarcode is { } nativeBarcode
                    ? new Barcode.Data.Unified.Barcode(new BarcodeImplementation(nativeBarcode))
                    : null;
            }
        }

        /// <summary>
        /// Each localized-only barcode is wrapped the same way, giving a fresh list per read.
        /// </summary>
        public override IList<LocalizedOnlyBarcode> NewlyLocalizedBarcodes => 
            PlatformImpl.NewlyLocalizedBarcodes
                .Select(nativeLocalizedBarcode => 
                    new LocalizedOnlyBarcode(new LocalizedOnlyBarcodeImplementation(nativeLocalizedBarcode)))
                .ToList();

        public override long FrameSequenceId => PlatformImpl.FrameSequenceId;

        public override void Reset()
        {
            PlatformImpl.Reset();
        }
    }
}
