/*
 * Android-backed aimer viewfinder that wraps a native AimerViewfinder and converts colors between
 * Xamarin.Forms and Android packed-int form on each access.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation
{
    internal class AimerViewfinderImplementation : AimerViewfinderAbstract
    {
        public UI.Viewfinder.AimerViewfinder PlatformImpl { get; private set; }

        public AimerViewfinderImplementation(AimerViewfinder viewfinder)
        {
            // A new native instance is made and linked in both DependencyRegistry directions, so
            // code holding either the public or the native viewfinder can find its counterpart.
            PlatformImpl = UI.Viewfinder.AimerViewfinder.Create();

            //Register/Link native impl and abstraction proxies
            DependencyRegistry<IViewfinder>.Add(PlatformImpl, viewfinder);
            DependencyRegistry<UI.Viewfinder.IViewfinder>.Add(viewfinder, PlatformImpl);
        }

        /// <summary>
        /// Wraps an existing native instance without registering it, so no registry link is created
        /// through this constructor.
        /// </summary>
        public AimerViewfinderImplementation(UI.Viewfinder.AimerViewfinder nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance);
        }

        public override Color FrameColor
        {
            // The native color is a packed int; it is wrapped in Android.Graphics.Color for
            // FromNative, and the setter casts the converted value back to int.
            get => new Android.Graphics.Color(PlatformImpl.FrameColor).FromNative();
            set => PlatformImpl.FrameColor = (int)value.ToNative();
        }

        public override Color DotColor
        {
            get => new Android.Graphics.Color(PlatformImpl.DotColor).FromNative();
            set => PlatformImpl.DotColor = (int)value.ToNative();
        }
    }
}
