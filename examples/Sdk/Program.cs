// The SDK's short example: an app uses the Unified API as its caller does (a context for the key given on the
// command line, the default camera with its settings and torch, barcode capture with its feedback and an overlay with a
// viewfinder in a DataCaptureView shown on a page, SparkScan, barcode count with a filter, barcode selection and barcode
// tracking with its overlay); then the host plays Java handing a decoded barcode to the app's listeners through the
// registered connectors. It prints the Java calls that each step and each callback makes, and what the listener reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Runtime;
using Android.Widget;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Count.Capture.Unified;
using Evsanix.DataCapture.Barcode.Count.UI.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified;
using Evsanix.DataCapture.Barcode.UI.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using Java.Interop;
using Xamarin.Forms;
using FormsPlatform = Xamarin.Forms.Platform.Android.Platform;
using PlatformCapture = Evsanix.DataCapture.Barcode.Capture.BarcodeCapture;
using PlatformCaptureListener = Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener;
using PlatformCount = Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount;
using PlatformCountListener = Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener;
using PlatformSelection = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection;
using PlatformSelectionListener = Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener;
using PlatformSparkScan = Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan;
using PlatformSparkScanListener = Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListener;
using PlatformSymbology = Evsanix.DataCapture.Barcode.Data.Symbology;
using PlatformTracking = Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking;
using PlatformTrackingListener = Evsanix.DataCapture.Barcode.Tracking.Capture.IBarcodeTrackingListener;

namespace Sdk
{
	// The app's listener: Java calls it for a scan, a SparkScan scan, a count, a selection and a tracking update; it
	// reads the barcodes from the session.
	class Listener : IBarcodeCaptureListener, ISparkScanListener, IBarcodeCountListener, IBarcodeSelectionListener, IBarcodeTrackingListener
	{
		public void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData) => Print("barcode capture: newly recognized", session.NewlyRecognizedBarcode);
		public void OnBarcodeScanned(SparkScan sparkScan, SparkScanSession session, IFrameData frameData) => Print("SparkScan: newly recognized", session.NewlyRecognizedBarcode);
		public void OnScan(BarcodeCount barcodeCount, BarcodeCountSession session, IFrameData frameData) => Print("barcode count: recognized", session.RecognizedBarcodes.Values);
		public void OnSelectionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData)
		{
			foreach (var barcode in session.NewlySelectedBarcodes)
				Print("barcode selection: newly selected", barcode);
		}
		public void OnSessionUpdated(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData frameData) => Print("barcode tracking: added", session.AddedTrackedBarcodes);

		public void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData) { }
		public void OnSessionUpdated(SparkScan sparkScan, SparkScanSession session, IFrameData frameData) { }
		public void OnSessionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData) { }
		public void OnObservationStarted(BarcodeCapture barcodeCapture) { }
		public void OnObservationStopped(BarcodeCapture barcodeCapture) { }
		public void OnObservationStarted(BarcodeCount barcodeCount) { }
		public void OnObservationStopped(BarcodeCount barcodeCount) { }
		public void OnObservationStarted(BarcodeSelection barcodeSelection) { }
		public void OnObservationStopped(BarcodeSelection barcodeSelection) { }

		static void Print(string what, Barcode barcode) => Console.WriteLine($"  listener: {what} {barcode.Data} ({barcode.Symbology})");

		static void Print(string what, IEnumerable<TrackedBarcode> trackedBarcodes)
		{
			foreach (var tracked in trackedBarcodes)
				Print($"{what} tracked barcode {tracked.Identifier}:", tracked.Barcode);
		}
	}

	static class Program
	{
		static int logged;

		static async Task Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.WriteLine("usage: dotnet run --project examples/Sdk -- <license key>");
				return;
			}

			// The host's part: the activity is the context, Forms starts on it (finding the SDK's renderers), a root view sits in its window.
			var activity = new Activity();
			Forms.Init(activity, null);
			var root = new FrameLayout(activity);
			activity.SetContentView(root);

			// The app's part: a context for the key, the default camera as its frame source.
			var context = DataCaptureContext.ForLicenseKey(args[0]);
			Step("app: context for the key");
			var camera = Camera.GetDefaultCamera();
			await context.SetFrameSourceAsync(camera);
			Step("app: default camera as frame source");

			// Barcode capture of EAN-13/UPC-A and Code 128 with the listener and a success feedback (a sound and the
			// default vibration), its overlay with a rectangular viewfinder in a DataCaptureView on a page.
			var listener = new Listener();
			var captureSettings = BarcodeCaptureSettings.Create();
			captureSettings.EnableSymbologies(new List<Symbology> { Symbology.Ean13Upca, Symbology.Code128 });
			var capture = BarcodeCapture.Create(context, captureSettings);
			capture.AddListener(listener);
			var feedback = BarcodeCaptureFeedback.DefaultFeedback;
			feedback.Success = new Feedback(Vibration.DefaultVibration, new Sound("beep.ogg"));
			capture.Feedback = feedback;
			var captureView = new DataCaptureView { DataCaptureContext = context };
			var overlay = BarcodeCaptureOverlay.Create(capture, captureView, BarcodeCaptureOverlayStyle.Frame);
			overlay.Viewfinder = new RectangularViewfinder(RectangularViewfinderStyle.Rounded);
			FormsPlatform.ShowPage(new ContentPage { Content = captureView }, root);
			Step("app: barcode capture with its listener, success feedback and overlay with a viewfinder, DataCaptureView shown");

			// The camera takes barcode capture's recommended settings and is switched on with its torch.
			await camera.ApplySettingsAsync(BarcodeCapture.RecommendedCameraSettings);
			camera.DesiredTorchState = TorchState.On;
			await camera.SwitchToDesiredStateAsync(FrameSourceState.On);
			Step("app: camera settings applied, torch and camera on");

			// SparkScan with the listener, in a SparkScanView on a page.
			var sparkSettings = new SparkScanSettings();
			sparkSettings.EnableSymbologies(new List<Symbology> { Symbology.Ean13Upca });
			var sparkScan = new SparkScan(sparkSettings);
			sparkScan.AddListener(listener);
			FormsPlatform.ShowPage(new ContentPage { Content = new SparkScanView { DataCaptureContext = context, SparkScan = sparkScan, SparkScanViewSettings = new SparkScanViewSettings() } }, root);
			Step("app: SparkScan with its listener, SparkScanView shown");

			// Barcode count of EAN-13/UPC-A and Code 128, filtering Code 128 out, with the listener, in a BarcodeCountView on a page.
			var countSettings = BarcodeCountSettings.Create();
			countSettings.EnableSymbologies(new List<Symbology> { Symbology.Ean13Upca, Symbology.Code128 });
			countSettings.FilterSettings.ExcludedSymbologies = new List<Symbology> { Symbology.Code128 };
			var count = BarcodeCount.Create(context, countSettings);
			count.AddListener(listener);
			FormsPlatform.ShowPage(new ContentPage { Content = new BarcodeCountView { DataCaptureContext = context, BarcodeCount = count } }, root);
			Step("app: barcode count with a filter and its listener, BarcodeCountView shown");

			// Barcode selection (by tap, its default) of QR codes with the listener.
			var selectionSettings = BarcodeSelectionSettings.Create();
			selectionSettings.EnableSymbologies(new List<Symbology> { Symbology.Qr });
			var selection = BarcodeSelection.Create(context, selectionSettings);
			selection.AddListener(listener);
			Step("app: barcode selection with its listener");

			// Barcode tracking of EAN-13/UPC-A with the listener and a basic overlay in the DataCaptureView; the camera
			// takes tracking's recommended settings.
			var trackingSettings = BarcodeTrackingSettings.Create();
			trackingSettings.EnableSymbology(Symbology.Ean13Upca, true);
			var tracking = BarcodeTracking.Create(context, trackingSettings);
			tracking.AddListener(listener);
			BarcodeTrackingBasicOverlay.Create(tracking, captureView, BarcodeTrackingBasicOverlayStyle.Dot);
			await camera.ApplySettingsAsync(BarcodeTracking.RecommendedCameraSettings);
			Step("app: barcode tracking with its listener and basic overlay, camera settings applied");

			// The host's part, as Java does it: a decoded EAN-13/UPC-A barcode, tracked as 1. Each mode hands it to the
			// listener the app's part handed it, with its own JNI handle, a new session and a frame.
			var barcode = NewJava("barcode/data/Barcode", "getData", "5901234123457", "getSymbology", PlatformSymbology.Ean13Upca.Handle);
			var tracked = NewJava("barcode/tracking/data/TrackedBarcode", "getIdentifier", 1, "getBarcode", barcode);
			CallJava<PlatformCaptureListener>("onBarcodeScanned", DependencyRegistry<PlatformCapture>.Get(capture).Handle,
				NewJava("barcode/capture/BarcodeCaptureSession", "getNewlyRecognizedBarcode", barcode), NewJava("core/data/FrameData"));
			CallJava<PlatformSparkScanListener>("onBarcodeScanned", DependencyRegistry<PlatformSparkScan>.Get(sparkScan).Handle,
				NewJava("barcode/spark/capture/SparkScanSession", "getNewlyRecognizedBarcode", barcode), NewJava("core/data/FrameData"));
			CallJava<PlatformCountListener>("onScan", DependencyRegistry<PlatformCount>.Get(count).Handle,
				NewJava("barcode/count/capture/BarcodeCountSession", "getRecognizedBarcodes", new Dictionary<int, IntPtr> { [1] = tracked }), NewJava("core/data/FrameData"));
			CallJava<PlatformSelectionListener>("onSelectionUpdated", DependencyRegistry<PlatformSelection>.Get(selection).Handle,
				NewJava("barcode/selection/capture/BarcodeSelectionSession", "getNewlySelectedBarcodes", new[] { barcode }), NewJava("core/data/FrameData"));
			CallJava<PlatformTrackingListener>("onSessionUpdated", DependencyRegistry<PlatformTracking>.Get(tracking).Handle,
				NewJava("barcode/tracking/capture/BarcodeTrackingSession", "getAddedTrackedBarcodes", new[] { tracked }), NewJava("core/data/FrameData"));
		}

		// Prints what the step did and the JNI calls the Android host stand-in recorded for it.
		static void Step(string what)
		{
			Console.WriteLine(what);
			PrintCalls();
		}

		static void PrintCalls()
		{
			var calls = JniCallLog.Calls;
			foreach (var call in calls.Skip(logged))
				Console.WriteLine("  java: " + call);
			logged = calls.Count;
		}

		// A new Java object of the SDK's class, as Java makes it for a callback; its methods return what the host
		// gives (name, result, name, result...).
		static IntPtr NewJava(string javaClass, params object[] results)
		{
			var handle = JNIEnv.StartCreateInstance("com/evsanix/datacapture/" + javaClass, "()V");
			for (int i = 0; i < results.Length; i += 2)
				JniCallLog.Returns(handle, (string)results[i], results[i + 1]);
			return handle;
		}

		// The host's part, as the Android runtime does it: Java calls its method javaCallback on the listener of type T
		// that the app's part handed it last, through the connector that the method's [Register] names ("GetXxxHandler:Type, Assembly").
		static void CallJava<T>(string javaCallback, params IntPtr[] arguments)
		{
			var javaListener = (Java.Lang.Object)JniCallLog.Calls.SelectMany(c => c.Arguments).Last(a => a is T);
			var register = typeof(T).GetMethods().Select(m => m.GetCustomAttribute<RegisterAttribute>()).Single(r => r?.Name == javaCallback);
			var connector = register.Connector.Split(':');
			var callback = (Delegate)Type.GetType(connector[1], true).GetMethod(connector[0], BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			Console.WriteLine($"host: Java calls {javaListener.GetType().Name}.{javaCallback} through {callback.Method.DeclaringType.Name}.{callback.Method.Name.Split("_L")[0]}");
			// Only the Java calls made during the callback print.
			logged = JniCallLog.Calls.Count;
			callback.DynamicInvoke(new object[] { IntPtr.Zero, javaListener.Handle }.Concat(arguments.Cast<object>()).ToArray());
			PrintCalls();
		}
	}
}
