/*
 * Lists the four write-only images, zoomed out and zoomed in, each normal and pressed, that a zoom
 * switch control implementation must accept.
 */
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified.Shared
{
    public abstract class ZoomSwitchControlAbstract
    {
        public abstract ImageSource ZoomedOutImage { set; }

        public abstract ImageSource ZoomedOutPressedImage { set; }

        public abstract ImageSource ZoomedInImage { set; }

        public abstract ImageSource ZoomedInPressedImage { set; }
    }
}
