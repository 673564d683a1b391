using System;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// Carries the view whose list button was tapped, as given.
    /// </summary>
    public class ListButtonTappedEventArgs : EventArgs
    {
        public BarcodeCountView View { get; }

        public ListButtonTappedEventArgs(BarcodeCountView view)
        {
            View = view;
        }
    }
}
