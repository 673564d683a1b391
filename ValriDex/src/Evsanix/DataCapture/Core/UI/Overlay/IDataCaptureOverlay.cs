using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Overlay {
	// Java overlay of a DataCaptureView; the overlays of the capture modes implement it.
	[Register ("com/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay")]
	public interface IDataCaptureOverlay : IJavaObject, IDisposable, IJavaPeerable {
	}
}
