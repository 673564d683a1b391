/*
 * Public session wrapper that holds a required implementation object and exposes its four barcode
 * lists by forwarding each property read to it. It is built internally around an existing
 * implementation rather than created by callers.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Shared;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified
{
    public class BarcodeCountCaptureListSession
    {
        private readonly BarcodeCountCaptureListSessionAbstract implementation;

        internal BarcodeCountCaptureListSession(BarcodeCountCaptureListSessionAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>
        /// Reports support unconditionally, unlike the factory-backed types, because there is no
        /// factory whose support needs checking.
        /// </summary>
        public static bool IsSupported => true;

        public IList<TrackedBarcode> CorrectBarcodes => Current.CorrectBarcodes;

        public IList<TrackedBarcode> WrongBarcodes => Current.WrongBarcodes;

        public IList<TargetBarcode> MissingBarcodes => Current.MissingBarcodes;

        public IList<Barcode.Data.Unified.Barcode> AdditionalBarcodes => Current.AdditionalBarcodes;

        internal BarcodeCountCaptureListSessionAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
