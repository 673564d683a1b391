using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/interface[@name='DataCaptureContextListener']"
	[Register ("com/evsanix/datacapture/core/capture/DataCaptureContextListener", "", "Evsanix.DataCapture.Core.Capture.IDataCaptureContextListenerInvoker")]
	public interface IDataCaptureContextListener : IJavaObject, IDisposable, IJavaPeerable {
	}
}
