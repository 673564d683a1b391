using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyReversedAdapter']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyReversedAdapter", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyReversedAdapterInvoker")]
	public interface IProxyReversedAdapter : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyReversedAdapter']/method[@name='owner' and count(parameter)=0]"
		[Register ("owner", "()Ljava/lang/Class;", "GetOwnerHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyReversedAdapterInvoker, ValriDex")]
		Java.Lang.Class Owner ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyReversedAdapter']/method[@name='provided' and count(parameter)=0]"
		[Register ("provided", "()Z", "GetProvidedHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyReversedAdapterInvoker, ValriDex")]
		bool Provided ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyReversedAdapter']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyReversedAdapterInvoker, ValriDex")]
		Java.Lang.Class Value ();
	}
}
