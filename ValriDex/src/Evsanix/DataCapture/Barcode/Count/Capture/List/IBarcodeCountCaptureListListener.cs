/*
 * Declares the Java listener contract for capture list progress. Implementations receive four
 * callbacks. Completion and session updates carry both the list and its session. Observation start
 * and stop carry only the list. Each Register attribute ties a managed method to its Java name and
 * JNI descriptor. It also names a handler on IBarcodeCountCaptureListListenerInvoker, which routes
 * Java calls into the managed implementation. An instance of this interface is the listener that
 * BarcodeCountCaptureList.Create passes to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List {
	/// <summary>
	/// The third argument names the invoker type. The runtime uses it when a Java-side
	/// implementation of this interface has to be viewed as the managed interface.
	/// </summary>
	[Register ("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener", "", "Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListenerInvoker")]
	public interface IBarcodeCountCaptureListListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Receives the list and its session. The session's getters then give the correct, wrong,
		/// missing and additional barcodes at that point.
		/// </summary>
		[Register ("onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;)V", "GetOnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_Handler:Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListenerInvoker, ValriDex")]
		void OnCaptureListCompleted (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list, global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession session);

		/// <summary>
		/// Takes the same two arguments as the completion callback, so a handler can read the
		/// session's lists the same way on each update.
		/// </summary>
		[Register ("onCaptureListSessionUpdated", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;)V", "GetOnCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_Handler:Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListenerInvoker, ValriDex")]
		void OnCaptureListSessionUpdated (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list, global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession session);

		/// <summary>
		/// Observation callbacks receive only the list, with no session to read.
		/// </summary>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Handler:Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListenerInvoker, ValriDex")]
		void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list);

		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Handler:Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListenerInvoker, ValriDex")]
		void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list);
	}
}
