/*
 * Public capture-list wrapper that hands creation to a replaceable factory and keeps the resulting
 * implementation object for internal callers. Create and the internal constructor both pass the
 * listener, the targets and this wrapper itself to Factory.Create, so the implementation can link
 * back to the wrapper.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified
{
    public class BarcodeCountCaptureList
    {
        internal static BarcodeCountCaptureListFactory Factory { get; set; } = new BarcodeCountCaptureListFactory();

        public static bool IsSupported => Factory.IsSupported;

        private readonly BarcodeCountCaptureListAbstract implementation;

        internal BarcodeCountCaptureList(IBarcodeCountCaptureListListener listener, IList<TargetBarcode> targetBarcodes)
        {
            implementation = Factory.Create(listener, targetBarcodes, this);
        }

        public static BarcodeCountCaptureList Create(IBarcodeCountCaptureListListener listener,
            IList<TargetBarcode> targetBarcodes)
            => new BarcodeCountCaptureList(listener, targetBarcodes);

        /// <summary>
        /// Throws the reference-assembly error when the factory returned null instead of an
        /// implementation.
        /// </summary>
        internal BarcodeCountCaptureListAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
