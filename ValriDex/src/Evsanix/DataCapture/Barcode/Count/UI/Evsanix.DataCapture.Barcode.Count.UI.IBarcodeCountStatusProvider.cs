/*
 * Declares the Java-bound contract through which a tracked-barcode list is handed over for a
 * status request. Register ties the interface and its single method to the Java type and its JNI
 * signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI {
	// The invoker of this interface sits in IBarcodeCountStatusProvider.cs.
	[Register ("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider", "", "Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountStatusProviderInvoker")]
	public interface IBarcodeCountStatusProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The method returns void, so any answer must travel through the providerCallback
		/// argument. The barcodes cross as a java.util.List.
		/// </summary>
		[Register ("onStatusRequested", "(Ljava/util/List;Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProviderCallback;)V", "GetOnStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountStatusProviderInvoker, ValriDex")]
		void OnStatusRequested (global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> barcodes, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProviderCallback providerCallback);
	}
}
