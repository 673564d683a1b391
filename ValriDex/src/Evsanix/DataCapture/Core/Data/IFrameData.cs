using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/interface[@name='FrameData']"
	[Register ("com/evsanix/datacapture/core/data/FrameData", "", "Evsanix.DataCapture.Core.Data.IFrameDataInvoker")]
	public interface IFrameData : IJavaObject, IDisposable, IJavaPeerable {
	}
}
