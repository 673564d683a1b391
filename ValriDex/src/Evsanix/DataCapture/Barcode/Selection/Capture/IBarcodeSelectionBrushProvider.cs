using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {
	// Java's source of a brush per barcode for the selection overlay; the Invoker calls a Java-side one and holds the connector through which Java calls a managed one.
	[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider", "", "Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionBrushProviderInvoker")]
	public interface IBarcodeSelectionBrushProvider : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("brushForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_Handler:Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionBrushProviderInvoker, ValriDex")]
		global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForBarcode (global::Evsanix.DataCapture.Barcode.Data.Barcode barcode);
	}
}
