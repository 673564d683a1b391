using System.Linq;
using Android.App;
using Android.Widget;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using PlatformContext = Evsanix.DataCapture.Core.Capture.DataCaptureContext;
using PlatformOverlay = Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay;
using PlatformView = Evsanix.DataCapture.Core.UI.DataCaptureView;

// The SDK's Forms view shown on a page, down to the Java calls of the platform view its renderer makes.
[Collection("JniCallLog")]
public class SdkUnifiedViewTests
{
    class Overlay : View, IDataCaptureOverlay { }

    class JavaOverlay : Java.Lang.Object, PlatformOverlay { }

    [Fact]
    public void ShownViewMakesItsPlatformViewAndAddsTheOverlayAndTorchControl()
    {
        var activity = new Activity();
        Forms.Init(activity, null);
        var root = new FrameLayout(activity);
        activity.SetContentView(root);
        var context = DataCaptureContext.ForLicenseKey("demo-key");
        var view = new DataCaptureView { DataCaptureContext = context };
        var overlay = new Overlay();
        var javaOverlay = new JavaOverlay();
        DependencyRegistry<PlatformOverlay>.Add(overlay, javaOverlay);
        view.AddOverlay(overlay);
        view.AddControl(new TorchSwitchControl());

        Platform.ShowPage(new ContentPage { Content = view }, root);

        var platformView = DependencyRegistry<PlatformView>.Get(view);
        Assert.Same(platformView, ((Android.Views.ViewGroup)Platform.GetRenderer(view).View).GetChildAt(0));
        const string javaView = "com/evsanix/datacapture/core/ui/DataCaptureView";
        var created = JniCallLog.Calls.Last(c => c.JavaClass == javaView && c.Member == "create");
        Assert.Same(DependencyRegistry<PlatformContext>.Get(context), created.Arguments[1]);
        Assert.Same(javaOverlay, JniCallLog.Calls.Last(c => c.JavaClass == javaView && c.Member == "addOverlay").Arguments.Single());
        Assert.IsType<Evsanix.DataCapture.Core.UI.Control.TorchSwitchControl>(JniCallLog.Calls.Last(c => c.JavaClass == javaView && c.Member == "addControl").Arguments.Single());
    }
}
