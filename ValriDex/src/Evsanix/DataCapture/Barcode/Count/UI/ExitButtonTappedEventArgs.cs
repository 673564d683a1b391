using System;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// Carries the view whose exit button was tapped, as given.
    /// </summary>
    public class ExitButtonTappedEventArgs : EventArgs
    {
        public BarcodeCountView View { get; }

        public ExitButtonTappedEventArgs(BarcodeCountView view)
        {
            View = view;
        }
    }
}
