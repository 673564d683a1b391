/*
 * Packs a list of status items, an error message and a status-mode-disabled message into an
 * implementation made by the Factory. No public member reads them back; the type's only public
 * face is IBarcodeCountStatusResult, and its data is reached through the internal Current.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// Shows the statuses of the items with an error message.
    /// </summary>
    public class BarcodeCountStatusResultError : IBarcodeCountStatusResult
    {
        internal static BarcodeCountStatusResultErrorFactory Factory { get; set; } = new BarcodeCountStatusResultErrorFactory();

        public static bool IsSupported => Factory.IsSupported;

        private readonly BarcodeCountStatusResultErrorAbstract implementation;

        internal BarcodeCountStatusResultError(IList<BarcodeCountStatusItem> statusList, string errorMessage, string statusModeDisabledMessage)
        {
            // statusList is passed through RequireNotNull, but both messages go to the factory as
            // given.
            implementation = Factory.Create(statusList.RequireNotNull(nameof(statusList)), errorMessage, statusModeDisabledMessage);
        }

        public static BarcodeCountStatusResultError Create(IList<BarcodeCountStatusItem> statusList, string errorMessage, string statusModeDisabledMessage)
            => new BarcodeCountStatusResultError(statusList, errorMessage, statusModeDisabledMessage);

        internal BarcodeCountStatusResultErrorAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
