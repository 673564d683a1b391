using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyBaseClass']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyBaseClass", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyBaseClassInvoker")]
	public interface IProxyBaseClass : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyBaseClass']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyBaseClassInvoker, ValriDex")]
		Java.Lang.Class Value ();
	}
}
