/*
 * Xamarin.Forms renderer that hosts the native barcode-count view for the unified view on Android;
 * the assembly attribute registers it for that view type. When an element is attached and no
 * native control exists yet, it creates the implementation through the factory, installs the
 * native view as the control and then calls OnInitialize, so settings reach the native view only
 * once it is in place.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android;
using Evsanix.DataCapture.Core.Additions;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation.BarcodeCountViewRenderer))]

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation
{
    class BarcodeCountViewRenderer : ViewRenderer<BarcodeCountView, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView>
    {
        public BarcodeCountViewRenderer(Context context) : base(context) {}
        
        [System.Obsolete]
        public BarcodeCountViewRenderer(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) {}
        
        protected override void OnElementChanged(ElementChangedEventArgs<BarcodeCountView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // Checking Control keeps a later element change from building a second native
                // view.
                if (Control == null)
                {
                    // Both inputs are required before creation; RequireNotNull rejects a null one.
                    var dataCaptureContext = e.NewElement.DataCaptureContext.RequireNotNull(nameof(e.NewElement.DataCaptureContext));
                    var barcodeCount = e.NewElement.BarcodeCount.RequireNotNull(nameof(e.NewElement.BarcodeCount));

                    e.NewElement.Implementation = Unified.BarcodeCountView.Factory.Create(Context,
                        dataCaptureContext, barcodeCount, e.NewElement);
                    
                    SetNativeControl(((BarcodeCountViewImplementation) e.NewElement.Implementation).PlatformImpl);
                    (((BarcodeCountViewImplementation)e.NewElement.Implementation)).OnInitialize(e.NewElement);
                }
            }
        }
    }
}
