using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture {
	// Java listener of barcode count; BarcodeCountListenerImplementor is the managed side.
	[Register ("com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener", DoNotGenerateAcw=true)]
	public interface IBarcodeCountListener : IJavaObject, IDisposable, IJavaPeerable {
	}
}
