/*
 * Pairs a tracked barcode with a count status by handing both to the Factory's implementation
 * object and reading them back through Current. Create and the internal constructor build the same
 * thing.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// A tracked barcode with the status that status mode shows on it.
    /// </summary>
    public class BarcodeCountStatusItem
    {
        /// <summary>
        /// Static and settable inside the assembly, so each construction uses the factory assigned
        /// at that moment.
        /// </summary>
        internal static BarcodeCountStatusItemFactory Factory { get; set; } = new BarcodeCountStatusItemFactory();

        public static bool IsSupported => Factory.IsSupported;

        private readonly BarcodeCountStatusItemAbstract implementation;

        internal BarcodeCountStatusItem(TrackedBarcode barcode, BarcodeCountStatus status)
        {
            // Only barcode passes RequireNotNull; status reaches the factory as given.
            implementation = Factory.Create(barcode.RequireNotNull(nameof(barcode)), status);
        }

        public static BarcodeCountStatusItem Create(TrackedBarcode barcode, BarcodeCountStatus status) => new BarcodeCountStatusItem(barcode, status);

        public TrackedBarcode Barcode => Current.Barcode;

        public BarcodeCountStatus Status => Current.Status;

        internal BarcodeCountStatusItemAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
