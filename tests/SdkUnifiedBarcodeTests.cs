/*
 * Drives the Unified barcode capture and tracking wrappers as an app would, then reads JniCallLog
 * to check which Java calls they made and with which arguments. The log is shared across the
 * collection, so each test first records the log's count and only inspects calls made after it.
 * The test then plays Java's part. It makes Java session objects, finds the listener objects the
 * wrappers passed to addListener, and invokes their registered JNI connectors directly. The app's
 * listener and the C# events must then both receive a wrapper whose platform object has the same
 * handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified;
using Evsanix.DataCapture.Barcode.UI.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Java.Interop;
using Xunit;
using static SdkJava;
using PlatformCapture = Evsanix.DataCapture.Barcode.Capture.BarcodeCapture;
using PlatformCaptureListener = Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener;
using PlatformCaptureStyle = Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle;
using PlatformSymbology = Evsanix.DataCapture.Barcode.Data.Symbology;
using PlatformTracking = Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking;
using PlatformTrackingListener = Evsanix.DataCapture.Barcode.Tracking.Capture.IBarcodeTrackingListener;
using PlatformTrackingStyle = Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle;

// The SDK's Unified barcode capture and tracking as an app uses them, down to the Java calls, and
// Java's callbacks back up to the app's listeners and events.
[Collection("JniCallLog")]
public class SdkUnifiedBarcodeTests
{
    /// <summary>
    /// Keeps the last session each callback delivered, so the test can compare its Java handle with
    /// the one Java passed.
    /// </summary>
    class CaptureListener : IBarcodeCaptureListener
    {
        /// <summary>
        /// Each field stays null until its matching callback runs, which lets the test prove that a
        /// callback did not fire.
        /// </summary>
        public BarcodeCaptureSession Scanned, Updated;

        public void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData) => Scanned = session;
        public void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData) => Updated = session;
        public void OnObservationStarted(BarcodeCapture barcodeCapture) { }
        public void OnObservationStopped(BarcodeCapture barcodeCapture) { }
    }

    class TrackingListener : IBarcodeTrackingListener
    {
        /// <summary>
        /// Stays null until Java's OnSessionUpdated reaches this listener.
        /// </summary>
        public BarcodeTrackingSession Updated;

        public void OnSessionUpdated(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData frameData) => Updated = session;
    }

    // Java calls method on each listener added since the log held `from` calls (the app's listener
    // and the one behind the events), through the connector the platform listener's method registers.
    static void CallJavaListeners(int from, Java.Lang.Object javaMode, Type platformListener, string method, params IntPtr[] arguments)
    {
        // The RegisterAttribute on the platform listener method names the JNI connector, and
        // JavaCallback turns it into the delegate that Java itself would call.
        var callback = JavaCallback(platformListener.GetMethod(method).GetCustomAttribute<RegisterAttribute>());
        // Two addListener calls match: the app's listener and the one the wrapper adds behind its
        // events. Calls on other classes fail the IsInstanceOfType filter, and Single throws if a
        // matching call has other than one argument.
        foreach (var added in JniCallLog.Calls.Skip(from).Where(c => c.Member == "addListener" && platformListener.IsInstanceOfType(c.Arguments.Single())))
            callback.DynamicInvoke(new object[] { IntPtr.Zero, ((Java.Lang.Object)added.Arguments.Single()).Handle, javaMode.Handle }.Concat(arguments.Cast<object>()).ToArray());
    }

    [Fact]
    public void CaptureOfEnabledSymbologiesHandsJavasSessionToItsListenerAndEvents()
    {
        // Calls logged before this point belong to other tests, so every lookup below skips them.
        int from = JniCallLog.Calls.Count;
        var settings = BarcodeCaptureSettings.Create();
        settings.EnableSymbologies(new List<Symbology> { Symbology.Ean13Upca, Symbology.Qr });
        var capture = BarcodeCapture.Create(DataCaptureContext.ForLicenseKey("demo-key"), settings);
        var listener = new CaptureListener();
        capture.AddListener(listener);
        BarcodeCaptureSession scanned = null, updated = null;
        capture.BarcodeScanned += (sender, e) => scanned = e.Session;
        capture.SessionUpdated += (sender, e) => updated = e.Session;
        // Creating the overlay produces the newInstance call checked below, and the null view
        // shows up there as a null argument.
        BarcodeCaptureOverlay.Create(capture, null, BarcodeCaptureOverlayStyle.Frame);

        var calls = JniCallLog.Calls.Skip(from).ToList();
        var enabled = calls.Single(c => c.Member == "enableSymbologies");
        // The Unified symbologies must reach Java as the platform symbologies in the same order,
        // compared element by element.
        Assert.Equal(new object[] { PlatformSymbology.Ean13Upca, PlatformSymbology.Qr }, (IEnumerable<object>)enabled.Arguments.Single());
        // DependencyRegistry gives the platform object behind the wrapper, and the addMode check
        // proves that the context received that same object.
        var javaCapture = DependencyRegistry<PlatformCapture>.Get(capture);
        Assert.Same(javaCapture, calls.Single(c => c.Member == "addMode").Arguments.Single());
        Assert.Equal(new object[] { javaCapture, null, PlatformCaptureStyle.Frame }, calls.Single(c => c.Member == "newInstance").Arguments);

        // StartCreateInstance with "()V" yields the raw handle of an empty Java object, and the
        // handles compared later must be exactly these.
        var session = JNIEnv.StartCreateInstance("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession", "()V");
        var frame = JNIEnv.StartCreateInstance("com/evsanix/datacapture/core/data/FrameData", "()V");
        CallJavaListeners(from, javaCapture, typeof(PlatformCaptureListener), nameof(PlatformCaptureListener.OnBarcodeScanned), session, frame);
        Assert.Equal(session, ((Java.Lang.Object)PlatformOf(listener.Scanned)).Handle);
        Assert.Equal(session, ((Java.Lang.Object)PlatformOf(scanned)).Handle);
        // OnBarcodeScanned must not raise the SessionUpdated event.
        Assert.Null(updated);

        var next = JNIEnv.StartCreateInstance("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession", "()V");
        CallJavaListeners(from, javaCapture, typeof(PlatformCaptureListener), nameof(PlatformCaptureListener.OnSessionUpdated), next, frame);
        Assert.Equal(next, ((Java.Lang.Object)PlatformOf(listener.Updated)).Handle);
        Assert.Equal(next, ((Java.Lang.Object)PlatformOf(updated)).Handle);
        // The later update leaves the scanned session untouched, so each event keeps its own
        // session.
        Assert.Equal(session, ((Java.Lang.Object)PlatformOf(scanned)).Handle);
    }

    [Fact]
    public void TrackingOfAnEnabledSymbologyHandsJavasSessionAndTrackedBarcodeToItsListenerAndEvent()
    {
        int from = JniCallLog.Calls.Count;
        var settings = BarcodeTrackingSettings.Create();
        // The true flag is passed on to Java as it is, as the enableSymbology assertion shows.
        settings.EnableSymbology(Symbology.Ean13Upca, true);
        var tracking = BarcodeTracking.Create(DataCaptureContext.ForLicenseKey("demo-key"), settings);
        var listener = new TrackingListener();
        tracking.AddListener(listener);
        BarcodeTrackingSession updated = null;
        tracking.SessionUpdated += (sender, e) => updated = e.Session;
        BarcodeTrackingBasicOverlay.Create(tracking, null, BarcodeTrackingBasicOverlayStyle.Dot);

        var calls = JniCallLog.Calls.Skip(from).ToList();
        Assert.Equal(new object[] { PlatformSymbology.Ean13Upca, true }, calls.Single(c => c.Member == "enableSymbology").Arguments);
        var javaTracking = DependencyRegistry<PlatformTracking>.Get(tracking);
        Assert.Same(javaTracking, calls.Single(c => c.Member == "addMode").Arguments.Single());
        Assert.Equal(new object[] { javaTracking, null, PlatformTrackingStyle.Dot }, calls.Single(c => c.Member == "newInstance").Arguments);
        // The getter names and values given to NewJava are what the wrapper will read back. The
        // final assertion expects them as data and Ean13Upca.
        var barcode = NewJava("barcode/data/Barcode", "getData", "5901234123457", "getSymbology", PlatformSymbology.Ean13Upca.Handle);
        // The tracked barcode answers identifier 7 and the barcode above, which is the tuple
        // expected at the end.
        var tracked = NewJava("barcode/tracking/data/TrackedBarcode", "getIdentifier", 7, "getBarcode", barcode);
        // The session's added barcodes are a one-element array holding the tracked handle.
        var session = NewJava("barcode/tracking/capture/BarcodeTrackingSession", "getAddedTrackedBarcodes", new[] { tracked });
        CallJavaListeners(from, javaTracking, typeof(PlatformTrackingListener), nameof(PlatformTrackingListener.OnSessionUpdated), session, NewJava("core/data/FrameData"));
        Assert.Equal(session, ((Java.Lang.Object)PlatformOf(updated)).Handle);
        // Reading AddedTrackedBarcodes goes through the wrapped session to the Java values.
        // Exactly one entry must come back, with its symbology mapped to the Unified enum.
        var added = Assert.Single(listener.Updated.AddedTrackedBarcodes);
        Assert.Equal((7, "5901234123457", Symbology.Ean13Upca), (added.Identifier, added.Barcode.Data, added.Barcode.Symbology));
    }
}
