using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='CacheConfig']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/CacheConfig", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.ICacheConfigInvoker")]
	public interface ICacheConfig : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='CacheConfig']/method[@name='inherited' and count(parameter)=0]"
		[Register ("inherited", "()Z", "GetInheritedHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.ICacheConfigInvoker, ValriDex")]
		bool Inherited ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='CacheConfig']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.ICacheConfigInvoker, ValriDex")]
		Java.Lang.Class Value ();
	}
}
