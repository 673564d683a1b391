using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.Capture {
	// Java listener of the Spark view's toolbar; SparkScanViewUiListenerImplementor is the managed side.
	[Register ("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener", DoNotGenerateAcw=true)]
	internal interface ISparkScanViewUiListener : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("onBarcodeCountButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "")]
		void OnBarcodeCountButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view);

		[Register ("onBarcodeFindButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "")]
		void OnBarcodeFindButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view);

		[Register ("onFastFindButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "")]
		void OnFastFindButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view);

		[Register ("onScanningModeChange", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", "")]
		void OnScanningModeChange (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal newScanningMode);
	}
}
