using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyFunction']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyFunction", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyFunctionInvoker")]
	public interface IProxyFunction : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyFunction']/method[@name='nativeName' and count(parameter)=0]"
		[Register ("nativeName", "()Ljava/lang/String;", "GetNativeNameHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyFunctionInvoker, ValriDex")]
		string NativeName ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyFunction']/method[@name='property' and count(parameter)=0]"
		[Register ("property", "()Ljava/lang/String;", "GetPropertyHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyFunctionInvoker, ValriDex")]
		string Property ();
	}
}
