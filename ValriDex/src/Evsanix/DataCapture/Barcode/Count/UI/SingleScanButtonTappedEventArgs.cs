using System;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// Carries the view whose single-scan button was tapped, as given.
    /// </summary>
    public class SingleScanButtonTappedEventArgs : EventArgs
    {
        public BarcodeCountView View { get; }

        public SingleScanButtonTappedEventArgs(BarcodeCountView view)
        {
            View = view;
        }
    }
}
