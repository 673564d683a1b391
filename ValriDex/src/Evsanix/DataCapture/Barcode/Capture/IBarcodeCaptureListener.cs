/*
 * Declares the four callbacks a barcode capture reports through: a scan and a session update, each
 * carrying the capture, its session and the frame data, and the start and stop of observation of
 * one capture. Each Register attribute pairs a method with its Java name and JNI signature. It
 * also names the connector getter in IBarcodeCaptureListenerInvoker that the runtime binds when
 * Java calls into a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Capture {
	// Java listener of barcode capture; the Invoker calls a Java-side one and holds the connectors through which Java calls a managed one.
	// Kotlin gives the methods default bodies, reached through BarcodeCaptureListenerDefaultImpls.
	[Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", "", "Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker")]
	public interface IBarcodeCaptureListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The text after the colon names the invoker type and the ValriDex assembly in which the
		/// getter is looked up, so renaming either one breaks the binding.
		/// </summary>
		[Register ("onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, ValriDex")]
		void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);

		/// <summary>
		/// Takes the same three arguments as OnBarcodeScanned and follows the same marshalling
		/// path, through its own connector.
		/// </summary>
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, ValriDex")]
		void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);

		/// <summary>
		/// Takes only the capture, so its connector marshals one reference instead of three.
		/// </summary>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, ValriDex")]
		void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture);

		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, ValriDex")]
		void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture);
	}
}
