/*
 * Event data for a single-scan-button tap that carries the unified count view; RequireNotNull
 * rejects a null view.
 */
using System;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    public class SingleScanButtonTappedEventArgs : EventArgs
    {
        public SingleScanButtonTappedEventArgs(BarcodeCountView view)
        {
            View = view.RequireNotNull(nameof(view));
        }

        public BarcodeCountView View { get; }
    }
}
