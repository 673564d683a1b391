using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gesture {
	// Java gesture with which a DataCaptureView focuses the camera.
	[Register ("com/evsanix/datacapture/core/ui/gesture/FocusGesture")]
	public interface IFocusGesture : IJavaObject, IDisposable, IJavaPeerable {
	}
}
