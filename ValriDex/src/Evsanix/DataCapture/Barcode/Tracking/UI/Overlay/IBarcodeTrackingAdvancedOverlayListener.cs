/*
 * Declares the managed side of a Java listener interface that the advanced tracking overlay
 * consults for each tracked code. Each method has a Register attribute that ties it to three
 * things: a Java method name, a JNI signature, and a connector. The connector names a static
 * handler method on the invoker class in the ValriDex assembly, and the runtime uses it to route
 * Java calls into a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay {
	// Java listener of the advanced tracking overlay: the view, anchor and offset shown for each tracked code. The Invoker calls a Java-side one and holds the connectors through which Java calls a managed one.
	[Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener", "", "Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListenerInvoker")]
	public interface IBarcodeTrackingAdvancedOverlayListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The JNI signature takes the overlay and the tracked code and returns an Anchor. If the
		/// managed parameters change, the signature and the invoker's handler must change with
		/// them, or the two sides no longer match.
		/// </summary>
		[Register ("anchorForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "GetAnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListenerInvoker, ValriDex")]
		global::Evsanix.DataCapture.Core.Common.Geometry.Anchor AnchorForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);

		/// <summary>
		/// This is the only method that also receives an Android View, so its signature and handler
		/// take a third object argument. It returns a PointWithUnit.
		/// </summary>
		[Register ("offsetForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetOffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListenerInvoker, ValriDex")]
		global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit OffsetForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, global::Android.Views.View view);

		/// <summary>
		/// Returns an Android View for the tracked code. Each of the three connector strings must
		/// name a handler method that exists on the invoker, or Java cannot reach a managed
		/// listener.
		/// </summary>
		[Register ("viewForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Landroid/view/View;", "GetViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListenerInvoker, ValriDex")]
		global::Android.Views.View ViewForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);
	}
}
