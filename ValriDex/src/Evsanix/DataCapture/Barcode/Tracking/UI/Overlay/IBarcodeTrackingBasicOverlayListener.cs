/*
 * Declares the managed side of the Java listener of the basic tracking overlay. Each Register
 * attribute binds a method to its Java name, its JNI signature and the invoker handler that lets
 * Java call a managed implementation. The handler names must match methods on the invoker in the
 * ValriDex assembly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay {
	// Java listener of the basic tracking overlay: a brush per tracked code and taps on codes. The Invoker calls a Java-side one and holds the connectors through which Java calls a managed one.
	[Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener", "", "Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListenerInvoker")]
	public interface IBarcodeTrackingBasicOverlayListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Called with the overlay and a tracked code. The signature ends in the Brush type, so
		/// Java receives a Brush object handle back.
		/// </summary>
		[Register ("brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListenerInvoker, ValriDex")]
		global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);

		/// <summary>
		/// The signature ends in V, so the call returns nothing to Java and its handler passes no
		/// result back.
		/// </summary>
		[Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListenerInvoker, ValriDex")]
		void OnTrackedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);
	}
}
