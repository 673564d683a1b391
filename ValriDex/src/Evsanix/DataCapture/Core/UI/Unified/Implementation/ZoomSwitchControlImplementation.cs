/*
 * Backs the unified zoom switch control with a native ZoomSwitchControl created from the
 * application context. Each of the four image setters converts a Forms ImageSource to its native
 * form and waits for the result.
 */
using Android.App;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Unified.Shared;
using Xamarin.Forms;
using Control = Evsanix.DataCapture.Core.UI.Control;

namespace Evsanix.DataCapture.Core.UI.Unified.Implementation
{
    internal class ZoomSwitchControlImplementation : ZoomSwitchControlAbstract
    {
        public Control.ZoomSwitchControl PlatformImpl { get; private set; }

        public ZoomSwitchControlImplementation()
        {
            // The application context is used, so the control does not depend on any particular
            // activity.
            PlatformImpl = new Control.ZoomSwitchControl(Android.App.Application.Context);
        }

        public override ImageSource ZoomedOutImage 
        { 
            // Result makes the setter wait for the conversion; all four image setters in this
            // class do the same.
            set => PlatformImpl.ZoomedOutImage = value.ToNative().Result;
        }

        public override ImageSource ZoomedOutPressedImage 
        { 
            set => PlatformImpl.ZoomedOutPressedImage = value.ToNative().Result;
        }

        public override ImageSource ZoomedInImage 
        { 
            set => PlatformImpl.ZoomedInImage = value.ToNative().Result;
        }

        public override ImageSource ZoomedInPressedImage 
        { 
            set => PlatformImpl.ZoomedInPressedImage = value.ToNative().Result;
        }
    }
}
