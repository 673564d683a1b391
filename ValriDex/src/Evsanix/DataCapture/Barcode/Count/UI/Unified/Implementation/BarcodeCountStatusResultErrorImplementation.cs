/*
 * Builds the platform error result from unified status items and two messages, and keeps it in
 * PlatformImpl for the status callback to pass on.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using System.Collections.Generic;
using System.Linq;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation
{
    internal class BarcodeCountStatusResultErrorImplementation : BarcodeCountStatusResultErrorAbstract
    {
        public BarcodeCountStatusResult PlatformImpl { get; private set; }

        public BarcodeCountStatusResultErrorImplementation(IList<BarcodeCountStatusItem> statusList, string errorMessage, string statusModeDisabledMessage)
        {
            // Each item's Current must be a BarcodeCountStatusItemImplementation or the cast
            // throws InvalidCastException; list order is kept.
            var nativeStatusList = statusList.Select(i => ((BarcodeCountStatusItemImplementation)i.Current).PlatformImpl).ToList();
            PlatformImpl = global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusResultError.Create(nativeStatusList, errorMessage, statusModeDisabledMessage);
        }
    }
}
