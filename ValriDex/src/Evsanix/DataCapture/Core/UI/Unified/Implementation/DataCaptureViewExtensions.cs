/*
 * Connects a Xamarin.Forms DataCaptureView to the native Android view that renders it.
 * RegisterView records the pair in DependencyRegistry in both directions, so either side can later
 * be looked up from the other. Configure copies the Forms view's logo, scan-area and
 * point-of-interest settings onto the native view. It then replays the Forms view's overlays,
 * controls, listeners, gestures and properties through formsView.Current. It sends the
 * "InitializeOverlay" message before adding Children and raises OnViewInitialized only after
 * everything is attached.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Unified.Implementation;
using Xamarin.Forms;
using DataCaptureView = Evsanix.DataCapture.Core.UI.Unified.DataCaptureView;
using NativeDataCaptureView = Evsanix.DataCapture.Core.UI.DataCaptureView;

namespace Evsanix.DataCapture.Core.UI.Unified.Implementation
{
    internal static class DataCaptureViewExtensions
    {
        public static void RegisterView(this NativeDataCaptureView nativeView, DataCaptureView formsView)
        {
            // Both mappings are needed: size callbacks look up the Forms view from the native one,
            // and other code can go from the Forms view to the native one.
            DependencyRegistry<DataCaptureView>.Add(nativeView, formsView);
            DependencyRegistry<NativeDataCaptureView>.Add(formsView, nativeView);
        }

        public static void Configure(this NativeDataCaptureView nativeView, DataCaptureView formsView)
        {
            // Both views are checked for null before any property is assigned, so a null argument
            // fails before the native view is partly configured.
            nativeView
                .RequireNotNull()
                .LogoAnchor = formsView.RequireNotNull().LogoAnchor.ToNative();

            nativeView.LogoOffset = formsView.LogoOffset.ToNative();
            nativeView.ScanAreaMargins = formsView.ScanAreaMargins.ToNative();
            nativeView.PointOfInterest = formsView.PointOfInterest.ToNative();

            foreach (var it in formsView.Overlays)
            {
                formsView.Current.AddOverlay(it);
            }

            foreach (var it in formsView.Controls)
            {
                formsView.Current.AddControl(it);
            }

            foreach (var it in formsView.Listeners)
            {
                formsView.Current.AddListener(it);
            }

            formsView.Current.FocusGesture = formsView.FocusGesture;
            formsView.Current.ZoomGesture = formsView.ZoomGesture;

            foreach (var it in formsView.Properties)
            {
                formsView.Current.SetProperty(it.Key, it.Value);
            }

            //  The overlay should be drawn before adding children
            MessagingCenter.Send(formsView, "InitializeOverlay");

            // A child that is both an IControl and an IDataCaptureOverlay is added twice, once as
            // a control and once as an overlay.
            foreach (var child in formsView.Children)
            {
                if (child is IControl control)
                {
                    formsView.Current.AddControl(control);
                }

                if (child is IDataCaptureOverlay overlay)
                {
                    formsView.Current.AddOverlay(overlay);
                }
            }
            // Subscribers see this event only after every overlay, control, listener and child has
            // been attached.
            formsView.OnViewInitialized(System.EventArgs.Empty);
        }
    }
}
