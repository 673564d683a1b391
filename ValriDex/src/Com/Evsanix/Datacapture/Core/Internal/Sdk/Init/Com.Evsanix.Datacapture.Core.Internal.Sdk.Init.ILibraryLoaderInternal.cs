using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Init {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/interface[@name='LibraryLoaderInternal']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternalInvoker")]
	public interface ILibraryLoaderInternal : ILibraryLoader, IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/interface[@name='LibraryLoaderInternal']/method[@name='loadLibsIfNeeded' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("loadLibsIfNeeded", "([Ljava/lang/String;)Z", "GetLoadLibsIfNeeded_arrayLjava_lang_String_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternalInvoker, ValriDex")]
		bool LoadLibsIfNeeded (params string[] soLibNames);
	}
}
