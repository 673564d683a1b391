/*
 * Declares what Java's count view calls when one of its three buttons is tapped; each call carries
 * the view it came from. The Register attributes bind every method to its Java name and JNI
 * signature, so these names must match the Java interface exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI {
	// Java listener of the count view's exit, list and single-scan buttons; BarcodeCountViewUiListenerImplementor is the managed side behind the view's events.
	[Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener", "", "Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerInvoker")]
	public interface IBarcodeCountViewUiListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The third Register argument names the handler getter in
		/// IBarcodeCountViewUiListenerInvoker, qualified with the ValriDex assembly. Renaming that
		/// getter breaks the call from Java into managed code.
		/// </summary>
		[Register ("onExitButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "GetOnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerInvoker, ValriDex")]
		void OnExitButtonTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view);

		[Register ("onListButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "GetOnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerInvoker, ValriDex")]
		void OnListButtonTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view);

		[Register ("onSingleScanButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "GetOnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerInvoker, ValriDex")]
		void OnSingleScanButtonTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view);
	}
}
