using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback {
	// Java delegate that picks the feedback per scanned barcode; ISparkScanFeedbackDelegateInternalInvoker calls a Java-side one.
	[Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate", "", "Evsanix.DataCapture.Barcode.Spark.Feedback.ISparkScanFeedbackDelegateInternalInvoker")]
	internal interface ISparkScanFeedbackDelegateInternal : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("getFeedbackForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback;", "GetGetFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_Handler:Evsanix.DataCapture.Barcode.Spark.Feedback.ISparkScanFeedbackDelegateInternalInvoker, ValriDex")]
		global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeFeedbackInternal GetFeedbackForBarcode (global::Evsanix.DataCapture.Barcode.Data.Barcode barcode);
	}
}
