/*
 * Packs a list of status items with an enabled message and a disabled message into an
 * implementation made by the Factory. Apart from Create and IsSupported, nothing public reads the
 * data. It is reached through the internal Current, which throws if the implementation is missing.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// Shows the statuses of the items.
    /// </summary>
    public class BarcodeCountStatusResultSuccess : IBarcodeCountStatusResult
    {
        internal static BarcodeCountStatusResultSuccessFactory Factory { get; set; } = new BarcodeCountStatusResultSuccessFactory();

        public static bool IsSupported => Factory.IsSupported;

        private readonly BarcodeCountStatusResultSuccessAbstract implementation;

        internal BarcodeCountStatusResultSuccess(IList<BarcodeCountStatusItem> statusList, string statusModeEnabledMessage, string statusModeDisabledMessage)
        {
            // Only statusList passes RequireNotNull; the two messages reach the factory as given.
            implementation = Factory.Create(statusList.RequireNotNull(nameof(statusList)), statusModeEnabledMessage, statusModeDisabledMessage);
        }

        public static BarcodeCountStatusResultSuccess Create(IList<BarcodeCountStatusItem> statusList, string statusModeEnabledMessage, string statusModeDisabledMessage)
            => new BarcodeCountStatusResultSuccess(statusList, statusModeEnabledMessage, statusModeDisabledMessage);

        internal BarcodeCountStatusResultSuccessAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
