// The SDK's short example: an app sets up SparkScan and its listener through the Android bindings;
// then the host plays Java's SparkScan calling the listener back, and prints the recorded JNI calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Spark.Capture;
using Evsanix.DataCapture.Core.Data;
using Java.Interop;

namespace Sdk
{
	// The app's listener: Java calls it for each scan.
	class ScanListener : Java.Lang.Object, ISparkScanListener
	{
		public void OnBarcodeScanned(SparkScan sparkScan, SparkScanSession session, IFrameData data)
		{
			Console.WriteLine($"  listener: OnBarcodeScanned({sparkScan.GetType().Name}, {session.GetType().Name}, {(data == null ? "no frame" : "frame")})");
		}

		public void OnSessionUpdated(SparkScan sparkScan, SparkScanSession session, IFrameData data)
		{
		}
	}

	static class Program
	{
		static void Main()
		{
			// The app's part: which codes to read, a one-second filter against reading one code twice, a listener.
			Console.WriteLine("app: SparkScan settings for EAN-13/UPC-A and Code 128, duplicate filter 1 s");
			var settings = new SparkScanSettings();
			settings.EnableSymbologies(new List<Symbology> { Symbology.Ean13Upca, Symbology.Code128 });
			settings.CodeDuplicateFilter = TimeSpan.FromSeconds(1);
			var listener = new ScanListener();

			// The host's part, as the Android runtime does it: the connector that onBarcodeScanned's [Register]
			// names ("GetXxxHandler:Type, Assembly") gives the native callback n_OnBarcodeScanned.
			var register = typeof(ISparkScanListener).GetMethod(nameof(ISparkScanListener.OnBarcodeScanned)).GetCustomAttribute<RegisterAttribute>();
			var connector = register.Connector.Split(':');
			var getHandler = Type.GetType(connector[1], true).GetMethod(connector[0], BindingFlags.Static | BindingFlags.NonPublic);
			var onBarcodeScanned = (Delegate)getHandler.Invoke(null, null);
			Console.WriteLine($"host: {register.Name} is connected to {onBarcodeScanned.Method.DeclaringType.Name}.{onBarcodeScanned.Method.Name.Split("_L")[0]}");

			// Java's SparkScan has read a code: it calls the listener with its JNI handles (no camera here, so no frame).
			IntPtr sparkScan = JNIEnv.StartCreateInstance("com/evsanix/datacapture/barcode/spark/capture/SparkScan", "()V");
			IntPtr session = JNIEnv.StartCreateInstance("com/evsanix/datacapture/barcode/spark/capture/SparkScanSession", "()V");
			Console.WriteLine("java: SparkScan calls listener.onBarcodeScanned");
			onBarcodeScanned.DynamicInvoke(IntPtr.Zero, listener.Handle, sparkScan, session, IntPtr.Zero);

			// The log holds every JNI call in order: the app's, then the two objects the host made for Java.
			Console.WriteLine("JNI calls recorded by the Android host stand-in:");
			foreach (var call in JniCallLog.Calls)
				Console.WriteLine("  " + call);
		}
	}
}
