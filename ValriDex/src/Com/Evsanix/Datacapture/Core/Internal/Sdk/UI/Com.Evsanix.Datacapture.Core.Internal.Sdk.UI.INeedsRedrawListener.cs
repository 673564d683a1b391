using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui']/interface[@name='NeedsRedrawListener']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/NeedsRedrawListener", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.INeedsRedrawListenerInvoker")]
	public interface INeedsRedrawListener : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui']/interface[@name='NeedsRedrawListener']/method[@name='setNeedsRedrawInMillis' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNeedsRedrawInMillis", "(I)V", "GetSetNeedsRedrawInMillis_IHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.INeedsRedrawListenerInvoker, ValriDex")]
		void SetNeedsRedrawInMillis (int millis);
	}
}
