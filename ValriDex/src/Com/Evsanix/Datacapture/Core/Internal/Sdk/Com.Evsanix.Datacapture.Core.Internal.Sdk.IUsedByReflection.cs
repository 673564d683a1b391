using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='UsedByReflection']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/UsedByReflection", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.IUsedByReflectionInvoker")]
	public interface IUsedByReflection : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='UsedByReflection']/method[@name='where' and count(parameter)=0]"
		[Register ("where", "()Ljava/lang/String;", "GetWhereHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.IUsedByReflectionInvoker, ValriDex")]
		string Where ();
	}
}
