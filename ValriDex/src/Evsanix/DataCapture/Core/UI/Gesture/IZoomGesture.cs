using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gesture {
	// Java gesture with which a DataCaptureView zooms the camera.
	[Register ("com/evsanix/datacapture/core/ui/gesture/ZoomGesture")]
	public interface IZoomGesture : IJavaObject, IDisposable, IJavaPeerable {
	}
}
