using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Control {
	// Java control a DataCaptureView shows over its preview.
	[Register ("com/evsanix/datacapture/core/ui/control/Control")]
	public interface IControl : IJavaObject, IDisposable, IJavaPeerable {
	}
}
