/*
 * Declares a memberless managed view of the Java selection strategy interface, wrapped by
 * IBarcodeSelectionStrategyInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {
	[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy", "", "Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionStrategyInvoker")]
	public interface IBarcodeSelectionStrategy : IJavaObject, IDisposable, IJavaPeerable {
	}
}
