using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Spark.Capture {
	// Managed side of ISparkScanViewUiListener: each Java callback raises its handler with the given sender.
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListenerImplementor")]
	internal sealed class SparkScanViewUiListenerImplementor : global::Java.Lang.Object, ISparkScanViewUiListener {

		object sender;

		public SparkScanViewUiListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<SparkScanViewEventArgs> OnBarcodeCountButtonTapHandler;

		public void OnBarcodeCountButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view)
		{
			var __h = OnBarcodeCountButtonTapHandler;
			if (__h != null)
				__h (sender, new SparkScanViewEventArgs (view));
		}

		public EventHandler<SparkScanViewEventArgs> OnBarcodeFindButtonTapHandler;

		public void OnBarcodeFindButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view)
		{
			var __h = OnBarcodeFindButtonTapHandler;
			if (__h != null)
				__h (sender, new SparkScanViewEventArgs (view));
		}

		public EventHandler<SparkScanViewEventArgs> OnFastFindButtonTapHandler;

		public void OnFastFindButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view)
		{
			var __h = OnFastFindButtonTapHandler;
			if (__h != null)
				__h (sender, new SparkScanViewEventArgs (view));
		}

		public EventHandler<ScanningModeChangeEventArgs> OnScanningModeChangeHandler;

		public void OnScanningModeChange (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal newScanningMode)
		{
			var __h = OnScanningModeChangeHandler;
			if (__h != null)
				__h (sender, new ScanningModeChangeEventArgs (newScanningMode));
		}

		internal static bool IsEmpty (SparkScanViewUiListenerImplementor value)
		{
			return value.OnBarcodeCountButtonTapHandler == null && value.OnBarcodeFindButtonTapHandler == null
				&& value.OnFastFindButtonTapHandler == null && value.OnScanningModeChangeHandler == null;
		}
	}
}
