/*
 * Renders a Forms DataCaptureView on Android by hosting its native view. When an element is
 * attached for the first time, the renderer creates the implementation through the factory and
 * installs its native view as the control. It then registers the Forms and native views with each
 * other. Configure runs on every element attach. On disposal, every control known to the element,
 * from Controls or from Children, is removed from it.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI;
using System;
using System.Linq;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Evsanix.DataCapture.Core.UI.Unified.DataCaptureView), typeof(Evsanix.DataCapture.Core.UI.Unified.Implementation.DataCaptureViewRenderer))]

namespace Evsanix.DataCapture.Core.UI.Unified.Implementation
{
    internal class DataCaptureViewRenderer : ViewRenderer<DataCaptureView, UI.DataCaptureView>
    {
        public DataCaptureViewRenderer(Context context) : base(context)
        { }

        [Obsolete]
        public DataCaptureViewRenderer(IntPtr handle, JniHandleOwnership transfer)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Controls can appear both in Controls and among Children. Distinct makes sure
                // each one is removed only once.
                Element.Controls
                       .Concat(Element.Children.Select(view => view as Unified.IControl))
                       .Where(item => item != null)
                       .Distinct()
                       .ToList()
                       .ForEach(control =>
                       {
                           Element.Current.RemoveControl(control);
                       });
            }

            base.Dispose(disposing);
        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<DataCaptureView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                // The native view is created only once. Later element changes only run Configure
                // again on the existing control.
                if (Control == null)
                {
                    // The implementation must be set before SetNativeControl. Control is only
                    // non-null after SetNativeControl, so RegisterView has to come last.
                    e.NewElement.Implementation = (UI.Unified.DataCaptureView.Factory.Create(Context, e.NewElement.DataCaptureContext));
                    SetNativeControl((UI.DataCaptureView)((DataCaptureViewImplementation)e.NewElement.Implementation).PlatformImpl);
                    Control.RegisterView(e.NewElement);
                }
                Control.Configure(e.NewElement);
            }
        }
    }
}
