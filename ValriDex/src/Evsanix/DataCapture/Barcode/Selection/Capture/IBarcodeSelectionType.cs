/*
 * Declares a memberless managed view of the Java selection type interface, wrapped by
 * IBarcodeSelectionTypeInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {
	[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType", "", "Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionTypeInvoker")]
	public interface IBarcodeSelectionType : IJavaObject, IDisposable, IJavaPeerable {
	}
}
