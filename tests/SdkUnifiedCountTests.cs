/*
 * Sets up Unified barcode count with a capture list and shows its view on a Forms page inside an
 * activity. It then checks the Java calls logged after an offset taken once Forms is set up.
 * Forms.Init and SetContentView run before the page is shown, so the renderer can create the Java
 * view with that activity. The test then plays Java's part. It invokes the scan connector on the
 * count listener the wrapper registered, and the list-button connector on the UI listener. The
 * app's listener and the ListButtonTapped event must then see the matching wrapped session and
 * view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Runtime;
using Android.Widget;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified;
using Evsanix.DataCapture.Barcode.Count.Capture.Unified;
using Evsanix.DataCapture.Barcode.Count.UI.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using PlatformCount = Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount;
using PlatformCountListener = Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener;
using PlatformList = Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList;
using PlatformTarget = Evsanix.DataCapture.Barcode.Count.Capture.List.TargetBarcode;
using PlatformUiListener = Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListener;
using PlatformView = Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView;

// The SDK's Unified barcode count as an app uses it, down to the Java calls, and Java's scan and
// list-button callbacks back up to the app's listener and event.
[Collection("JniCallLog")]
public class SdkUnifiedCountTests
{
    /// <summary>
    /// Keeps the session from the last OnScan.
    /// </summary>
    class CountListener : IBarcodeCountListener
    {
        public BarcodeCountSession Scanned;

        public void OnScan(BarcodeCount barcodeCount, BarcodeCountSession session, IFrameData frameData) => Scanned = session;
        public void OnObservationStarted(BarcodeCount barcodeCount) { }
        public void OnObservationStopped(BarcodeCount barcodeCount) { }
    }

    /// <summary>
    /// An empty listener, needed only because a capture list is created with one.
    /// </summary>
    class ListListener : IBarcodeCountCaptureListListener
    {
        public void OnCaptureListSessionUpdated(BarcodeCountCaptureList list, BarcodeCountCaptureListSession session) { }
        public void OnCaptureListCompleted(BarcodeCountCaptureList list, BarcodeCountCaptureListSession session) { }
        public void OnObservationStarted(BarcodeCountCaptureList list) { }
        public void OnObservationStopped(BarcodeCountCaptureList list) { }
    }

    // Java calls method on a managed listener through the connector the platform listener's method registers.
    static void CallJava(Type platformListener, string method, params object[] handles)
    {
        SdkJava.JavaCallback(platformListener.GetMethod(method).GetCustomAttribute<RegisterAttribute>()).DynamicInvoke(new object[] { IntPtr.Zero }.Concat(handles).ToArray());
    }

    [Fact]
    public void CountWithACaptureListOnAShownViewGetsJavasScanAndListButtonTap()
    {
        var activity = new Activity();
        Forms.Init(activity, null);
        var root = new FrameLayout(activity);
        activity.SetContentView(root);
        // Only calls from here on are inspected, so the Single filters below never match calls
        // from setup or other tests.
        int from = JniCallLog.Calls.Count;
        var context = DataCaptureContext.ForLicenseKey("demo-key");
        var settings = BarcodeCountSettings.Create();
        settings.EnableSymbologies(new List<Symbology> { Symbology.Ean13Upca });
        var count = BarcodeCount.Create(context, settings);
        // One target with data "4006381333931" and quantity 3, expected back as the arguments of
        // Java's TargetBarcode.create.
        var list = BarcodeCountCaptureList.Create(new ListListener(), new List<TargetBarcode> { TargetBarcode.Create("4006381333931", 3) });
        count.SetBarcodeCountCaptureList(list);
        var listener = new CountListener();
        count.AddListener(listener);
        // The view gets the context and the count before it is shown, and the Java view's create
        // call receives both.
        var view = new BarcodeCountView { DataCaptureContext = context, BarcodeCount = count };
        Platform.ShowPage(new ContentPage { Content = view }, root);
        BarcodeCountView tapped = null;
        // The handler stores the view the event reports, so the test can check it against the
        // Forms view.
        view.ListButtonTapped += (sender, e) => tapped = e.View;

        var calls = JniCallLog.Calls.Skip(from).ToList();
        var javaCount = DependencyRegistry<PlatformCount>.Get(count);
        Assert.Same(javaCount, calls.Single(c => c.Member == "addMode").Arguments.Single());
        Assert.Equal(new object[] { "4006381333931", 3 }, calls.Single(c => c.Member == "create" && c.JavaClass.EndsWith("/TargetBarcode")).Arguments);
        // Arguments[1] of the list's create call is the target collection, and it must hold
        // exactly one platform TargetBarcode.
        Assert.IsType<PlatformTarget>(Assert.Single((IEnumerable<object>)calls.Single(c => c.Member == "create" && c.JavaClass.EndsWith("/BarcodeCountCaptureList")).Arguments[1]));
        Assert.Same(DependencyRegistry<PlatformList>.Get(list), calls.Single(c => c.Member == "setBarcodeCountCaptureList").Arguments.Single());
        var javaView = DependencyRegistry<PlatformView>.Get(view);
        // The renderer's native view holds the Java view as its first child.
        Assert.Same(javaView, ((Android.Views.ViewGroup)Platform.GetRenderer(view).View).GetChildAt(0));
        // Java's view create call receives the activity, the platform context and the platform
        // count, in that order.
        Assert.Equal(new object[] { activity, DependencyRegistry<Evsanix.DataCapture.Core.Capture.DataCaptureContext>.Get(context), javaCount },
            calls.Single(c => c.Member == "create" && c.JavaClass.EndsWith("/BarcodeCountView")).Arguments);

        var barcode = SdkJava.NewJava("barcode/data/Barcode", "getData", "4006381333931");
        var tracked = SdkJava.NewJava("barcode/tracking/data/TrackedBarcode", "getIdentifier", 4, "getBarcode", barcode);
        // getRecognizedBarcodes answers with a map from 4 to the tracked barcode. The wrapper must
        // therefore expose one entry keyed 4 whose value also has identifier 4.
        var session = SdkJava.NewJava("barcode/count/capture/BarcodeCountSession", "getRecognizedBarcodes", new Dictionary<int, IntPtr> { [4] = tracked });
        // Only one addListener argument is a platform count listener; the list's listener and
        // other calls do not match.
        var javaListener = (Java.Lang.Object)calls.Single(c => c.Member == "addListener" && c.Arguments.Single() is PlatformCountListener).Arguments.Single();
        // The handles are the Java listener as this, the count, the session and a fresh frame
        // data.
        CallJava(typeof(PlatformCountListener), nameof(PlatformCountListener.OnScan), javaListener.Handle, javaCount.Handle, session, SdkJava.NewJava("core/data/FrameData"));
        var recognized = Assert.Single(listener.Scanned.RecognizedBarcodes);
        Assert.Equal((4, 4, "4006381333931"), (recognized.Key, recognized.Value.Identifier, recognized.Value.Barcode.Data));

        // setUiListener's argument is the listener Java taps through; it is searched in every call
        // after the offset.
        var uiListener = (Java.Lang.Object)JniCallLog.Calls.Skip(from).Single(c => c.Member == "setUiListener").Arguments.Single();
        CallJava(typeof(PlatformUiListener), nameof(PlatformUiListener.OnListButtonTapped), uiListener.Handle, javaView.Handle);
        // The event must carry the same Forms view instance, not a copy made from the Java view.
        Assert.Same(view, tapped);
    }
}
