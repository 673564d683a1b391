using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='OcrBackend']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/OcrBackend", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.IOcrBackendInvoker")]
	public interface IOcrBackend : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='OcrBackend']/method[@name='deinitialize' and count(parameter)=0]"
		[Register ("deinitialize", "()V", "GetDeinitializeHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.IOcrBackendInvoker, ValriDex")]
		void Deinitialize ();
	}
}
