// The SDK's short example: an app uses the Unified API as its caller does (a context for the key given on the
// command line, the default camera, barcode capture with an overlay in a DataCaptureView shown on a page, SparkScan,
// barcode count and barcode selection); then the host plays Java calling the app's listeners back through the
// registered connectors. It prints the Java calls that each step makes and what the listener receives.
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
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified;
using Evsanix.DataCapture.Barcode.UI.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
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

namespace Sdk
{
	// The app's listener: Java calls it for a scan, a SparkScan scan, a count and a selection.
	class Listener : IBarcodeCaptureListener, ISparkScanListener, IBarcodeCountListener, IBarcodeSelectionListener
	{
		public void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData) => Print("barcode capture: OnBarcodeScanned", session, frameData);
		public void OnBarcodeScanned(SparkScan sparkScan, SparkScanSession session, IFrameData frameData) => Print("SparkScan: OnBarcodeScanned", session, frameData);
		public void OnScan(BarcodeCount barcodeCount, BarcodeCountSession session, IFrameData frameData) => Print("barcode count: OnScan", session, frameData);
		public void OnSelectionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData) => Print("barcode selection: OnSelectionUpdated", session, frameData);

		public void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData) { }
		public void OnSessionUpdated(SparkScan sparkScan, SparkScanSession session, IFrameData frameData) { }
		public void OnSessionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData) { }
		public void OnObservationStarted(BarcodeCapture barcodeCapture) { }
		public void OnObservationStopped(BarcodeCapture barcodeCapture) { }
		public void OnObservationStarted(BarcodeCount barcodeCount) { }
		public void OnObservationStopped(BarcodeCount barcodeCount) { }
		public void OnObservationStarted(BarcodeSelection barcodeSelection) { }
		public void OnObservationStopped(BarcodeSelection barcodeSelection) { }

		static void Print(string callback, object session, IFrameData frameData)
		{
			Console.WriteLine($"  listener: {callback}({session.GetType().Name}, {(frameData == null ? "no frame" : "frame")})");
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
			await context.SetFrameSourceAsync(Camera.GetDefaultCamera());
			Step("app: default camera as frame source");

			// Barcode capture of EAN-13/UPC-A and Code 128 with the listener, its overlay in a DataCaptureView on a page.
			var listener = new Listener();
			var captureSettings = BarcodeCaptureSettings.Create();
			captureSettings.EnableSymbologies(new List<Symbology> { Symbology.Ean13Upca, Symbology.Code128 });
			var capture = BarcodeCapture.Create(context, captureSettings);
			capture.AddListener(listener);
			var captureView = new DataCaptureView { DataCaptureContext = context };
			BarcodeCaptureOverlay.Create(capture, captureView, BarcodeCaptureOverlayStyle.Frame);
			FormsPlatform.ShowPage(new ContentPage { Content = captureView }, root);
			Step("app: barcode capture with its listener and overlay, DataCaptureView shown");

			// SparkScan with the listener, in a SparkScanView on a page.
			var sparkSettings = new SparkScanSettings();
			sparkSettings.EnableSymbologies(new List<Symbology> { Symbology.Ean13Upca });
			var sparkScan = new SparkScan(sparkSettings);
			sparkScan.AddListener(listener);
			FormsPlatform.ShowPage(new ContentPage { Content = new SparkScanView { DataCaptureContext = context, SparkScan = sparkScan, SparkScanViewSettings = new SparkScanViewSettings() } }, root);
			Step("app: SparkScan with its listener, SparkScanView shown");

			// Barcode count with the listener, in a BarcodeCountView on a page.
			var countSettings = BarcodeCountSettings.Create();
			countSettings.EnableSymbologies(new List<Symbology> { Symbology.Ean13Upca });
			var count = BarcodeCount.Create(context, countSettings);
			count.AddListener(listener);
			FormsPlatform.ShowPage(new ContentPage { Content = new BarcodeCountView { DataCaptureContext = context, BarcodeCount = count } }, root);
			Step("app: barcode count with its listener, BarcodeCountView shown");

			// Barcode selection (by tap, its default) of QR codes with the listener.
			var selectionSettings = BarcodeSelectionSettings.Create();
			selectionSettings.EnableSymbologies(new List<Symbology> { Symbology.Qr });
			var selection = BarcodeSelection.Create(context, selectionSettings);
			selection.AddListener(listener);
			Step("app: barcode selection with its listener");

			// The host's part, as Java does it: each mode reads a code and calls the listener the app's part handed it,
			// with its own JNI handle, a new session and a frame.
			CallJava<PlatformCaptureListener>("onBarcodeScanned",
				DependencyRegistry<PlatformCapture>.Get(capture).Handle, NewJava("barcode/capture/BarcodeCaptureSession"), NewJava("core/data/FrameData"));
			CallJava<PlatformSparkScanListener>("onBarcodeScanned",
				DependencyRegistry<PlatformSparkScan>.Get(sparkScan).Handle, NewJava("barcode/spark/capture/SparkScanSession"), NewJava("core/data/FrameData"));
			CallJava<PlatformCountListener>("onScan",
				DependencyRegistry<PlatformCount>.Get(count).Handle, NewJava("barcode/count/capture/BarcodeCountSession"), NewJava("core/data/FrameData"));
			CallJava<PlatformSelectionListener>("onSelectionUpdated",
				DependencyRegistry<PlatformSelection>.Get(selection).Handle, NewJava("barcode/selection/capture/BarcodeSelectionSession"), NewJava("core/data/FrameData"));
		}

		// Prints what the step did and the JNI calls the Android host stand-in recorded for it.
		static void Step(string what)
		{
			var calls = JniCallLog.Calls;
			Console.WriteLine(what);
			foreach (var call in calls.Skip(logged))
				Console.WriteLine("  java: " + call);
			logged = calls.Count;
		}

		// A new Java object of the SDK's class, as Java makes it for a callback.
		static IntPtr NewJava(string javaClass) => JNIEnv.StartCreateInstance("com/evsanix/datacapture/" + javaClass, "()V");

		// The host's part, as the Android runtime does it: Java calls its method javaCallback on the listener of type T
		// that the app's part handed it last, through the connector that the method's [Register] names ("GetXxxHandler:Type, Assembly").
		static void CallJava<T>(string javaCallback, params IntPtr[] arguments)
		{
			var javaListener = (Java.Lang.Object)JniCallLog.Calls.SelectMany(c => c.Arguments).Last(a => a is T);
			var register = typeof(T).GetMethods().Select(m => m.GetCustomAttribute<RegisterAttribute>()).Single(r => r?.Name == javaCallback);
			var connector = register.Connector.Split(':');
			var callback = (Delegate)Type.GetType(connector[1], true).GetMethod(connector[0], BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			Console.WriteLine($"host: Java calls {javaListener.GetType().Name}.{javaCallback} through {callback.Method.DeclaringType.Name}.{callback.Method.Name.Split("_L")[0]}");
			callback.DynamicInvoke(new object[] { IntPtr.Zero, javaListener.Handle }.Concat(arguments.Cast<object>()).ToArray());
		}
	}
}
