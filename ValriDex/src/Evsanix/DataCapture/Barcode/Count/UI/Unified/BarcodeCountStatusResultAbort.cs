/*
 * Holds an abort error message in an implementation made by the Factory. Only the internal Current
 * reaches it, and Current throws the exception from
 * ArgumentValidation.NotImplementedInReferenceAssembly if no implementation exists.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// Ends status mode with an error message instead of showing statuses.
    /// </summary>
    public class BarcodeCountStatusResultAbort : IBarcodeCountStatusResult
    {
        internal static BarcodeCountStatusResultAbortFactory Factory { get; set; } = new BarcodeCountStatusResultAbortFactory();

        public static bool IsSupported => Factory.IsSupported;

        private readonly BarcodeCountStatusResultAbortAbstract implementation;

        internal BarcodeCountStatusResultAbort(string errorMessage)
        {
            // Unlike the list-based results, errorMessage goes to the factory without a
            // RequireNotNull check.
            implementation = Factory.Create(errorMessage);
        }

        public static BarcodeCountStatusResultAbort Create(string errorMessage) => new BarcodeCountStatusResultAbort(errorMessage);

        internal BarcodeCountStatusResultAbortAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
