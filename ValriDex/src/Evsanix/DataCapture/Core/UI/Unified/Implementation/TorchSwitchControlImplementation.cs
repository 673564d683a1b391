/*
 * Backs the unified torch switch control with a native TorchSwitchControl created from the
 * application context. Each image setter converts the Forms ImageSource to its native form and
 * blocks until the conversion finishes.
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
    internal class TorchSwitchControlImplementation : TorchSwitchControlAbstract
    {
        public Control.TorchSwitchControl PlatformImpl { get; private set; }

        public TorchSwitchControlImplementation()
        {
            // The control is built with the application context, not with the context of the view
            // that will host it.
            PlatformImpl = new Control.TorchSwitchControl(Android.App.Application.Context);
        }

        public override ImageSource TorchOffImage
        {
            // Reading Result blocks the caller until the image conversion finishes. The same holds
            // for the other three image setters.
            set => PlatformImpl.TorchOffImage = value.ToNative().Result;
        }

        public override ImageSource TorchOffPressedImage
        {
            set => PlatformImpl.TorchOffPressedImage = value.ToNative().Result;
        }

        public override ImageSource TorchOnImage
        {
            set => PlatformImpl.TorchOnImage = value.ToNative().Result;
        }

        public override ImageSource TorchOnPressedImage
        {
            set => PlatformImpl.TorchOnPressedImage = value.ToNative().Result;
        }
    }
}
