/*
 * A Xamarin.Forms renderer, registered through the ExportRenderer attribute, gives each
 * SparkScanView a native coordinator layout on Android. When an element is attached, it creates
 * the layout and asks the SparkScanView factory for the platform implementation bound to that
 * layout and to the element's context, SparkScan and view settings. It then installs the layout as
 * the native control and initializes the implementation.
 */
using Android.Views;
using Android.Content;

using Xamarin.Forms.Platform.Android;

using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Evsanix.DataCapture.Barcode.Spark.UI.Unified.SparkScanView), typeof(Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation.SparkScanViewRenderer))]

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    internal class SparkScanViewRenderer : ViewRenderer<SparkScanView, SparkScanCoordinatorLayout>
    {
        private SparkScanCoordinatorLayout sparkScanCoordinatorLayout;
        public SparkScanViewRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Constructor taking a JNI handle and ownership flag; it does no set-up of its own.
        /// </summary>
        [System.Obsolete]
        public SparkScanViewRenderer(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<SparkScanView> e)
        {
            base.OnElementChanged(e);
            // Runs only when a new element arrives and no native control exists yet, so a repeat
            // call after the control is set does not build a second layout. DataCaptureContext,
            // SparkScan and SparkScanViewSettings must all be set on the element before this
            // point, and each is checked with RequireNotNull.
            if (e.NewElement != null && Control == null)
            {
                sparkScanCoordinatorLayout = new SparkScanCoordinatorLayout(Context);
                e.NewElement.Implementation = SparkScanView.Factory.Create(sparkScanCoordinatorLayout, 
                                                                           ArgumentValidation.RequireNotNull<DataCaptureContext>(e.NewElement.DataCaptureContext, nameof(e.NewElement.DataCaptureContext)), 
                                                                           ArgumentValidation.RequireNotNull<SparkScan>(e.NewElement.SparkScan, nameof(e.NewElement.SparkScan)), 
                                                                           ArgumentValidation.RequireNotNull<SparkScanViewSettings>(e.NewElement.SparkScanViewSettings, nameof(e.NewElement.SparkScanViewSettings)), 
                                                                           e.NewElement);
                // If the factory returns no implementation, the layout is not installed and
                // OnInitialize is skipped; the cast assumes the factory returns a
                // SparkScanViewImplementation.
                if (e.NewElement.Implementation != null)
                {
                    SetNativeControl(sparkScanCoordinatorLayout);
                    ((SparkScanViewImplementation)e.NewElement.Implementation).OnInitialize(e.NewElement);
                }
            }
        }
    }
}
