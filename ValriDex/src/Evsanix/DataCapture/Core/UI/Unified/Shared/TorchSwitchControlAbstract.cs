/*
 * Lists the four write-only images, off and on, each normal and pressed, that a torch switch
 * control implementation must accept.
 */
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified.Shared
{
    internal abstract class TorchSwitchControlAbstract
    {
        public abstract ImageSource TorchOffImage { set; }

        public abstract ImageSource TorchOffPressedImage { set; }

        public abstract ImageSource TorchOnImage { set; }

        public abstract ImageSource TorchOnPressedImage { set; }
    }
}
