using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// Asked for the statuses of the barcodes on screen when status mode is turned on; it answers
    /// through the callback, at once or later.
    /// </summary>
    public interface IBarcodeCountStatusProvider
    {
        void OnStatusRequested(IList<TrackedBarcode> barcodes, IBarcodeCountStatusProviderCallback callback);
    }
}
