/*
 * Shows a Forms DataCaptureView on a page, with a barcode capture overlay, a square rectangular
 * viewfinder and a torch control. It then checks through the registry and JniCallLog that the
 * renderer's platform view is the one created in Java, and that the overlay, viewfinder and
 * control reached it. Forms.Init and SetContentView come before ShowPage. All setup happens before
 * the page is shown, so the assertions prove that earlier settings were passed on when the
 * platform view was made.
 */
using System.Linq;
using Android.App;
using Android.Widget;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.UI.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using PlatformContext = Evsanix.DataCapture.Core.Capture.DataCaptureContext;
using PlatformOverlay = Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay;
using PlatformView = Evsanix.DataCapture.Core.UI.DataCaptureView;
using PlatformViewfinder = Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder;

// The SDK's Forms view shown on a page, down to the Java calls of the platform view its renderer makes.
[Collection("JniCallLog")]
public class SdkUnifiedViewTests
{
    [Fact]
    public void ShownViewMakesItsPlatformViewAndAddsTheOverlayAndTorchControl()
    {
        var activity = new Activity();
        Forms.Init(activity, null);
        var root = new FrameLayout(activity);
        activity.SetContentView(root);
        var context = DataCaptureContext.ForLicenseKey("demo-key");
        var view = new DataCaptureView { DataCaptureContext = context };
        // Passing the view when creating the overlay is what leads to the addOverlay call checked
        // below.
        var overlay = BarcodeCaptureOverlay.Create(BarcodeCapture.Create(context, BarcodeCaptureSettings.Create()), view);
        var viewfinder = new RectangularViewfinder(RectangularViewfinderStyle.Square);
        overlay.Viewfinder = viewfinder;
        view.AddControl(new TorchSwitchControl());

        Platform.ShowPage(new ContentPage { Content = view }, root);

        var platformView = DependencyRegistry<PlatformView>.Get(view);
        Assert.Same(platformView, ((Android.Views.ViewGroup)Platform.GetRenderer(view).View).GetChildAt(0));
        const string javaView = "com/evsanix/datacapture/core/ui/DataCaptureView";
        var created = JniCallLog.Calls.Last(c => c.JavaClass == javaView && c.Member == "create");
        // Arguments[1] is the platform context; the other create arguments are not checked.
        Assert.Same(DependencyRegistry<PlatformContext>.Get(context), created.Arguments[1]);
        var javaOverlay = DependencyRegistry<PlatformOverlay>.Get(overlay);
        Assert.Same(javaOverlay, JniCallLog.Calls.Last(c => c.JavaClass == javaView && c.Member == "addOverlay").Arguments.Single());
        Assert.Same(DependencyRegistry<PlatformViewfinder>.Get(viewfinder), JniCallLog.Calls.Last(c => c.Member == "setViewfinder").Arguments.Single());
        // The control must be recorded as the platform torch switch control type.
        Assert.IsType<Evsanix.DataCapture.Core.UI.Control.TorchSwitchControl>(JniCallLog.Calls.Last(c => c.JavaClass == javaView && c.Member == "addControl").Arguments.Single());
    }
}
