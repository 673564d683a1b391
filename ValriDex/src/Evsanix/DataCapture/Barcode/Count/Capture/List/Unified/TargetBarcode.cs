/*
 * Public target-barcode wrapper pairing barcode data with an expected quantity. It is either built
 * through the replaceable factory or wrapped around an existing implementation, and Data and
 * Quantity are read from that implementation on each access.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified
{
    public class TargetBarcode
    {
        internal static TargetBarcodeFactory Factory { get; set; } = new TargetBarcodeFactory();

        public static bool IsSupported => Factory.IsSupported;

        private readonly TargetBarcodeAbstract implementation;

        internal TargetBarcode(string data, int quantity)
        {
            implementation = Factory.Create(data, quantity);
        }

        internal TargetBarcode(TargetBarcodeAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public static TargetBarcode Create(string data, int quantity) => new TargetBarcode(data, quantity);

        public string Data => Current.Data;

        public int Quantity => Current.Quantity;

        /// <summary>
        /// Null only when the factory produced nothing, since the second constructor rejects null
        /// up front.
        /// </summary>
        internal TargetBarcodeAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
