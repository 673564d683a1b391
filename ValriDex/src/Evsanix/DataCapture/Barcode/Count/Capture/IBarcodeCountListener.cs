/*
 * Declares the count mode's Java listener contract as a .NET interface. Managed code can implement
 * it to receive the four Java callbacks, and Java objects that implement it can be called from
 * .NET.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture {
	// Java listener of barcode count; BarcodeCountListenerImplementor is the managed side behind Scanned, the Invoker calls a Java-side one and holds the connectors through which Java calls a managed one.
	[Register ("com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener", "", "Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerInvoker")]
	public interface IBarcodeCountListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The connector string names the static handler getter in IBarcodeCountListenerInvoker.
		/// The runtime uses it to route Java's onScan to a managed implementation, so renaming that
		/// method breaks the link without a compile error.
		/// </summary>
		[Register ("onScan", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerInvoker, ValriDex")]
		void OnScan (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount barcodeCount, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);

		/// <summary>
		/// Takes the same three arguments as OnScan; any of them may arrive as null when Java
		/// passes null, because the invoker wraps a zero handle as null.
		/// </summary>
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerInvoker, ValriDex")]
		void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount barcodeCount, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);

		/// <summary>
		/// Takes only the mode; the paired OnObservationStopped has the same shape and connector
		/// pattern.
		/// </summary>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Handler:Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerInvoker, ValriDex")]
		void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount barcodeCount);

		/// <summary>
		/// Both observation callbacks convert to the single-reference marshal delegate in the
		/// invoker.
		/// </summary>
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Handler:Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerInvoker, ValriDex")]
		void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount barcodeCount);
	}
}
