using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.Capture {
	// Java listener of SparkScan; ISparkScanListenerInvoker calls a Java-side one, ISparkScanListenerImplementor is the managed side.
	[Register ("com/evsanix/datacapture/barcode/spark/capture/SparkScanListener", "", "Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListenerInvoker")]
	public interface ISparkScanListener : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListenerInvoker, ValriDex")]
		void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan sparkScan, global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data);

		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListenerInvoker, ValriDex")]
		void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan sparkScan, global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data);
	}
}
