/*
 * Adapts the native view's size callback to a unified IDataCaptureViewListener. On each size
 * change it looks up the Forms view registered for the native view and converts the pixel size to
 * density-independent units using the application context. It also maps the screen rotation to an
 * orientation, then calls the wrapped listener. DataCaptureViewImplementation keeps one instance
 * per listener in DependencyRegistry.
 */
using Evsanix.DataCapture.Core.Additions;
using Android.App;
using static Evsanix.DataCapture.Core.UI.Unified.Implementation.DataCaptureViewImplementation;
using Evsanix.DataCapture.Core.Unified.Implementation;
using System;
using Evsanix.DataCapture.Core.UI.Orientation;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Unified.Implementation
{
    internal class DataCaptureViewListenerRedirector : PlatformBase, IDataCaptureViewSizeListener
    {
        private static readonly Lazy<DeviceOrientationMapper> OrientationMapper = new Lazy<DeviceOrientationMapper>(
                                                                                                                   () => new DeviceOrientationMapper(),
                                                                                                                   System.Threading.LazyThreadSafetyMode.PublicationOnly);
        /// <summary>
        /// The unified listener that receives every converted callback; the constructor ensures it
        /// is not null.
        /// </summary>
        private readonly IDataCaptureViewListener redirector ;

        public void OnSizeChanged(UI.DataCaptureView view, int width, int height, int screenRotation)
        {
            // The listener receives whatever the registry lookup yields for the native view as its
            // Forms view argument.
            DependencyRegistry<Unified.DataCaptureView>.TryGet(view, out Unified.DataCaptureView formsView);
            var orientation = OrientationMapper.Value.MapRotationToOrientation(screenRotation);
            var formsWidth = width.ConvertPixelsToDp(Application.Context);
            var formsHeight = height.ConvertPixelsToDp(Application.Context);
            var size = new Xamarin.Forms.Size(formsWidth, formsHeight);
            redirector.OnSizeChanged(formsView, size, orientation.FromNative());
        }

        /// <summary>
        /// A null listener is rejected when the redirector is built, not on the first size change.
        /// </summary>
        public DataCaptureViewListenerRedirector(IDataCaptureViewListener listener) => redirector = listener.RequireNotNull();
    }
}
