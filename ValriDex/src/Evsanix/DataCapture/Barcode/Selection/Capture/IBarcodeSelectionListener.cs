/*
 * Declares the managed form of the Java barcode selection listener. It has two update callbacks
 * that carry the selection, its session and the frame data, and two observation callbacks that
 * carry only the selection. Each Register attribute binds a method to its Java name and JNI
 * descriptor, and names the connector on the Invoker type that Java uses to reach a managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {
	// Java listener of barcode selection; the Invoker calls a Java-side one and holds the connectors through which Java calls a managed one.
	[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener", "", "Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListenerInvoker")]
	public interface IBarcodeSelectionListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Receives the selection, its session and the frame data when the selection changes;
		/// BarcodeSelectionListenerImplementor turns this into an event.
		/// </summary>
		[Register ("onSelectionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListenerInvoker, ValriDex")]
		void OnSelectionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);

		/// <summary>
		/// Takes the same three arguments as OnSelectionUpdated, but is raised for session updates.
		/// </summary>
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListenerInvoker, ValriDex")]
		void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);

		/// <summary>
		/// Only the selection is passed; BarcodeSelectionListenerImplementor leaves this callback
		/// empty.
		/// </summary>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Handler:Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListenerInvoker, ValriDex")]
		void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection);

		/// <summary>
		/// The counterpart of OnObservationStarted, and likewise left empty by the event
		/// implementor.
		/// </summary>
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Handler:Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListenerInvoker, ValriDex")]
		void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection);
	}
}
