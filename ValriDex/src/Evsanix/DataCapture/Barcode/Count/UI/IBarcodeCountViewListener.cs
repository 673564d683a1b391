/*
 * Declares the Java-bound listener of the count view in two groups. Three methods return a core
 * Brush for a tracked barcode in a given state. Five void methods report taps on barcodes and
 * completion of the capture list. Every member's Register attribute gives the Java method name,
 * its JNI signature and a handler connector resolved through IBarcodeCountViewListenerInvoker in
 * the ValriDex assembly, so names and signatures here must stay in step with the Java type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI {
	/// <summary>
	/// The third Register argument names the invoker type used for a Java object implementing this
	/// listener when it reaches managed code. The empty second argument gives no type-level
	/// signature.
	/// </summary>
	[Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", "", "Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerInvoker")]
	public interface IBarcodeCountViewListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The JNI signature reads as: BarcodeCountView and TrackedBarcode in, and a core Brush
		/// out, taken from the type after the closing parenthesis.
		/// </summary>
		[Register ("brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerInvoker, ValriDex")]
		global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForRecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);

		/// <summary>
		/// Has the same JNI signature as BrushForRecognizedBarcode. Only the Java name tells the
		/// two apart, so renaming either one breaks its binding.
		/// </summary>
		[Register ("brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerInvoker, ValriDex")]
		global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForRecognizedBarcodeNotInList (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);

		/// <summary>
		/// A third brush case with an identical signature, again matched only by its Java name.
		/// </summary>
		[Register ("brushForUnrecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerInvoker, ValriDex")]
		global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForUnrecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);

		/// <summary>
		/// The only member that takes the view alone. The trailing V in its signature means void,
		/// and no barcode is passed.
		/// </summary>
		[Register ("onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "GetOnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerInvoker, ValriDex")]
		void OnCaptureListCompleted (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view);

		/// <summary>
		/// The parameter is called filteredBarcode, while the other tap methods use trackedBarcode.
		/// Only the Java type in the signature counts for the JNI match, and that type is
		/// TrackedBarcode in every case.
		/// </summary>
		[Register ("onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerInvoker, ValriDex")]
		void OnFilteredBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode filteredBarcode);

		/// <summary>
		/// This tap callback pairs with BrushForRecognizedBarcodeNotInList and shares its
		/// view-and-barcode parameter shape.
		/// </summary>
		[Register ("onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerInvoker, ValriDex")]
		void OnRecognizedBarcodeNotInListTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);

		/// <summary>
		/// This tap callback pairs with BrushForRecognizedBarcode. It returns void, so the Java
		/// side gets nothing back from the handler.
		/// </summary>
		[Register ("onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerInvoker, ValriDex")]
		void OnRecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);

		/// <summary>
		/// This tap callback pairs with BrushForUnrecognizedBarcode. Its signature differs from the
		/// other taps only in the Java method name.
		/// </summary>
		[Register ("onUnrecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerInvoker, ValriDex")]
		void OnUnrecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);
	}
}
