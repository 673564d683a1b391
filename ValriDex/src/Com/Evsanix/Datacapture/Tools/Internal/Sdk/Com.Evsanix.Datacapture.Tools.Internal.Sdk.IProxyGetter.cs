using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyGetter']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyGetter", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyGetterInvoker")]
	public interface IProxyGetter : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyGetter']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Lcom/evsanix/datacapture/tools/internal/sdk/ProxyGetterKind;", "GetValueHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyGetterInvoker, ValriDex")]
		ProxyGetterKind Value ();
	}
}
