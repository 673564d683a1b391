using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/interface[@name='DataCaptureMode']"
	[Register ("com/evsanix/datacapture/core/capture/DataCaptureMode", "", "Evsanix.DataCapture.Core.Capture.IDataCaptureModeInvoker")]
	public interface IDataCaptureMode : IJavaObject, IDisposable, IJavaPeerable {
	}
}
