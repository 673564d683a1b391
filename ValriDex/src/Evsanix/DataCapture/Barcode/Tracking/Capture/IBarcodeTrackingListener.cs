/*
 * Declares the managed form of the Java tracking listener, which has one callback per session
 * update. The interface's Register attribute names the Invoker class used to wrap Java objects
 * that implement it. The method's attribute gives the Java name, the JNI signature and the Invoker
 * getter that yields the native callback delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture {
	// Java listener of barcode tracking; the Invoker calls a Java-side one and holds the connector through which Java calls a managed one.
	[Register ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener", "", "Evsanix.DataCapture.Barcode.Tracking.Capture.IBarcodeTrackingListenerInvoker")]
	public interface IBarcodeTrackingListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The third string has the form "getter:type, assembly". Renaming the Invoker's getter,
		/// its type or the assembly breaks the link from Java to managed implementations.
		/// </summary>
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Tracking.Capture.IBarcodeTrackingListenerInvoker, ValriDex")]
		void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking barcodeTracking, global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);
	}
}
