using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Capture {
	// Java listener of barcode capture; its callbacks are reached through BarcodeCaptureListenerDefaultImpls.
	[Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", DoNotGenerateAcw=true)]
	public interface IBarcodeCaptureListener : IJavaObject, IDisposable, IJavaPeerable {
	}
}
