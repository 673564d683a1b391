/*
 * Checks SparkScan shown on a Forms page, and barcode selection with its basic overlay, from
 * wrapper setup down to the recorded Java calls. After setup each test acts as Java. CallJava
 * finds the object a given Java method received and invokes one of its registered connectors. The
 * results are then checked on the managed side: the listener's session and the delegate's answers.
 * The feedback and the brush are answers that Java gets back. They are compared as handles with
 * the platform objects behind the managed values the app returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Runtime;
using Android.Widget;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Selection.UI.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static SdkJava;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
using PlatformContext = Evsanix.DataCapture.Core.Capture.DataCaptureContext;
using PlatformSelection = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection;
using PlatformSparkScan = Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan;
using PlatformSparkView = Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView;

// SparkScan shown on a page and barcode selection with its overlay, as an app uses them, down to
// the Java calls; then Java's callbacks through the registered connectors back up to the app.
[Collection("JniCallLog")]
public class SdkUnifiedSparkSelectionTests
{
    /// <summary>
    /// Keeps the session of the last OnBarcodeScanned.
    /// </summary>
    class ScanListener : ISparkScanListener
    {
        public SparkScanSession Scanned;

        public void OnBarcodeScanned(SparkScan sparkScan, SparkScanSession session, IFrameData frameData) => Scanned = session;
        public void OnSessionUpdated(SparkScan sparkScan, SparkScanSession session, IFrameData frameData) { }
    }

    /// <summary>
    /// Answers every barcode with the same success feedback, so the test knows which object Java
    /// should get back.
    /// </summary>
    class SuccessForEach : ISparkScanFeedbackDelegate
    {
        public readonly SparkScanBarcodeSuccessFeedback Feedback = new SparkScanBarcodeSuccessFeedback();

        public SparkScanBarcodeFeedback GetFeedbackForBarcode(Barcode barcode) => Feedback;
    }

    class SelectionListener : IBarcodeSelectionListener
    {
        public BarcodeSelectionSession Selected;

        public void OnSelectionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData) => Selected = session;
        public void OnSessionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData) { }
        public void OnObservationStarted(BarcodeSelection barcodeSelection) { }
        public void OnObservationStopped(BarcodeSelection barcodeSelection) { }
    }

    /// <summary>
    /// Returns one brush for every barcode, so the handle Java receives can be predicted.
    /// </summary>
    class OneBrush : IBarcodeSelectionBrushProvider
    {
        /// <summary>
        /// The brush's platform object is what brushForBarcode must hand back to Java.
        /// </summary>
        public readonly Brush Brush = new Brush(Color.Red, Color.Blue, 1);

        public Brush BrushForBarcode(Barcode barcode) => Brush;
    }

    // Java calls its method `javaCallback` on the object the last recorded `javaMethod` call handed to
    // Java, through the connector that method registers; the result is what Java gets back.
    static object CallJava(string javaMethod, string javaCallback, params IntPtr[] arguments)
    {
        // Last picks the most recent matching call, so the Java method must have been called by
        // the current test's setup.
        var javaSide = (Java.Lang.Object)JniCallLog.Calls.Last(c => c.Member == javaMethod).Arguments.Single();
        // The connector is found by its Java name in RegisterAttribute, across every interface of
        // the Java-side object. The ?. skips methods without the attribute, and Single throws
        // unless exactly one method registers that name.
        var callback = JavaCallback(javaSide.GetType().GetInterfaces().SelectMany(i => i.GetMethods())
            .Select(m => m.GetCustomAttribute<RegisterAttribute>()).Single(r => r?.Name == javaCallback));
        // The connector's return value is passed back as it is. For the feedback and brush
        // callbacks this is the handle Java would receive.
        return callback.DynamicInvoke(new object[] { IntPtr.Zero, javaSide.Handle }.Concat(arguments.Cast<object>()).ToArray());
    }

    // The handle of a Java object.
    static IntPtr HandleOf(object javaObject) => ((Java.Lang.Object)javaObject).Handle;

    /// <summary>
    /// Declared in the class, this overload is found instead of SdkJava.NewJava for one-argument
    /// calls. It takes the full Java class path and makes an empty object.
    /// </summary>
    static IntPtr NewJava(string javaClass) => JNIEnv.StartCreateInstance(javaClass, "()V");

    [Fact]
    public void SparkScanViewOnAPageMakesItsJavaViewAndHandsJavasScanToTheListener()
    {
        var activity = new Activity();
        Forms.Init(activity, null);
        var root = new FrameLayout(activity);
        activity.SetContentView(root);
        var context = DataCaptureContext.ForLicenseKey("demo-key");
        var settings = new SparkScanSettings();
        settings.EnableSymbologies(new List<Symbology> { Symbology.Ean13Upca });
        var sparkScan = new SparkScan(settings);
        var listener = new ScanListener();
        sparkScan.AddListener(listener);
        var view = new SparkScanView { DataCaptureContext = context, SparkScan = sparkScan, SparkScanViewSettings = new SparkScanViewSettings() };

        // Showing the page makes the renderer create the Java view through newInstance.
        Platform.ShowPage(new ContentPage { Content = view }, root);
        var feedback = new SuccessForEach();
        // CallJava later finds the delegate through setFeedbackDelegate, so setting Feedback here
        // must reach Java.
        view.Feedback = feedback;

        var javaSparkScan = DependencyRegistry<PlatformSparkScan>.Get(sparkScan);
        var created = JniCallLog.Calls.Last(c => c.JavaClass == "com/evsanix/datacapture/barcode/spark/ui/SparkScanView" && c.Member == "newInstance");
        // The first newInstance argument must be the renderer's first child view; the remaining
        // arguments are checked next.
        Assert.Same(((Android.Views.ViewGroup)Platform.GetRenderer(view).View).GetChildAt(0), created.Arguments[0]);
        Assert.Equal(new object[] { DependencyRegistry<PlatformContext>.Get(context), javaSparkScan, PlatformOf(view.SparkScanViewSettings) }, created.Arguments.Skip(1));
        Assert.NotNull(DependencyRegistry<PlatformSparkView>.Get(view));

        var session = NewJava("com/evsanix/datacapture/barcode/spark/capture/SparkScanSession");
        CallJava("addListener", "onBarcodeScanned", javaSparkScan.Handle, session, NewJava("com/evsanix/datacapture/core/data/FrameData"));
        Assert.Equal(session, HandleOf(PlatformOf(listener.Scanned)));
        var answer = CallJava("setFeedbackDelegate", "getFeedbackForBarcode", NewJava("com/evsanix/datacapture/barcode/data/Barcode"));
        var javaFeedback = PlatformOf(feedback.Feedback);
        // ToNative is a non-public instance method of the platform feedback, invoked by
        // reflection. The handle Java got must be the handle of its result.
        Assert.Equal(HandleOf(javaFeedback.GetType().GetMethod("ToNative", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(javaFeedback, null)), answer);
    }

    [Fact]
    public void SelectionWithTapSelectionAndOverlayHandsJavasSelectionToTheListener()
    {
        var context = DataCaptureContext.ForLicenseKey("demo-key");
        var settings = BarcodeSelectionSettings.Create();
        // The freeze and tap behaviors must arrive as the platform enum values in the Java
        // constructor call checked below.
        var tap = BarcodeSelectionTapSelection.Create(BarcodeSelectionFreezeBehavior.ManualAndAutomatic, BarcodeSelectionTapBehavior.RepeatSelection);
        settings.SelectionType = tap;
        var selection = BarcodeSelection.Create(context, settings);
        var listener = new SelectionListener();
        selection.AddListener(listener);
        var overlay = BarcodeSelectionBasicOverlay.Create(selection, null, BarcodeSelectionBasicOverlayStyle.Dot);
        var brushes = new OneBrush();
        overlay.SetTrackedBarcodeBrushProvider(brushes);

        var javaSelection = DependencyRegistry<PlatformSelection>.Get(selection);
        Assert.Equal(new object[] { Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior.ManualAndAutomatic, Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior.RepeatSelection },
            JniCallLog.Calls.Last(c => c.JavaClass.EndsWith("BarcodeSelectionTapSelection") && c.Member == "<init>").Arguments);
        Assert.Same(PlatformOf(tap), JniCallLog.Calls.Last(c => c.Member == "setSelectionType").Arguments.Single());
        Assert.Same(javaSelection, JniCallLog.Calls.Last(c => c.Member == "addMode").Arguments.Single());
        // The overlay is the last object created here, so the final newInstance call is its own.
        Assert.Equal(new object[] { javaSelection, null, Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Dot },
            JniCallLog.Calls.Last(c => c.Member == "newInstance").Arguments);

        var session = NewJava("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession");
        CallJava("addListener", "onSelectionUpdated", javaSelection.Handle, session, NewJava("com/evsanix/datacapture/core/data/FrameData"));
        Assert.Equal(session, HandleOf(PlatformOf(listener.Selected)));
        // brushForBarcode's answer must be the handle of the platform object behind the brush
        // OneBrush returned.
        var brush = CallJava("setTrackedBarcodeBrushProvider", "brushForBarcode", NewJava("com/evsanix/datacapture/barcode/data/Barcode"));
        Assert.Equal(HandleOf(PlatformOf(brushes.Brush)), brush);
    }
}
