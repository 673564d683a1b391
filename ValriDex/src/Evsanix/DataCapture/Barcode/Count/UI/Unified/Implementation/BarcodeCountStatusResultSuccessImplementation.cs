/*
 * Builds the platform success result from unified status items and the enabled and disabled
 * messages, and keeps it in PlatformImpl for the status callback.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using System.Collections.Generic;
using System.Linq;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation
{
    internal class BarcodeCountStatusResultSuccessImplementation : BarcodeCountStatusResultSuccessAbstract
    {
        public BarcodeCountStatusResult PlatformImpl { get; private set; }

        public BarcodeCountStatusResultSuccessImplementation(IList<BarcodeCountStatusItem> statusList, string statusModeEnabledMessage, string statusModeDisabledMessage)
        {
            // Unwraps each item's platform object in list order; a Current of any other type
            // throws InvalidCastException during ToList.
            var nativeStatusList = statusList.Select(i => ((BarcodeCountStatusItemImplementation)i.Current).PlatformImpl).ToList();
            PlatformImpl = global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusResultSuccess.Create(nativeStatusList, statusModeEnabledMessage, statusModeDisabledMessage);
        }
    }
}
