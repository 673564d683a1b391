using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Component {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.component']/interface[@name='DataCaptureComponent']"
	[Register ("com/evsanix/datacapture/core/component/DataCaptureComponent", "", "Evsanix.DataCapture.Core.Component.IDataCaptureComponentInvoker")]
	public interface IDataCaptureComponent : IJavaObject, IDisposable, IJavaPeerable {
	}
}
