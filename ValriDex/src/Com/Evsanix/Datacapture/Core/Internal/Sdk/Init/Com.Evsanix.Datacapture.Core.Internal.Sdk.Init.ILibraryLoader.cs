/*
 * Binds a Java native-library loader for .NET callers, with ILibraryLoaderInvoker forwarding each
 * call. It reports the loaded libraries with a LoadMethod for each and a flag named
 * WorkaroundApplied. It also offers a log that BuildLogs returns as one string and that ClearLogs
 * resets. ILibraryLoaderInternal extends this interface with LoadLibsIfNeeded.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Init {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/interface[@name='LibraryLoader']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoader", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInvoker")]
	public interface ILibraryLoader : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Getter for getLoadedLibs, whose Java return type is java.util.Map. The binding presents
		/// it as an IDictionary with string keys and a LoadMethod value for each entry.
		/// </summary>
		System.Collections.Generic.IDictionary<string, LoadMethod> LoadedLibs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/interface[@name='LibraryLoader']/method[@name='getLoadedLibs' and count(parameter)=0]"
			[Register ("getLoadedLibs", "()Ljava/util/Map;", "GetGetLoadedLibsHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInvoker, ValriDex")]
			get;
		}

		/// <summary>
		/// Maps to getWorkaroundApplied with signature ()Z. It can be read from .NET but not set.
		/// </summary>
		bool WorkaroundApplied {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/interface[@name='LibraryLoader']/method[@name='getWorkaroundApplied' and count(parameter)=0]"
			[Register ("getWorkaroundApplied", "()Z", "GetGetWorkaroundAppliedHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInvoker, ValriDex")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/interface[@name='LibraryLoader']/method[@name='buildLogs' and count(parameter)=0]"
		[Register ("buildLogs", "()Ljava/lang/String;", "GetBuildLogsHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInvoker, ValriDex")]
		string BuildLogs ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/interface[@name='LibraryLoader']/method[@name='clearLogs' and count(parameter)=0]"
		[Register ("clearLogs", "()V", "GetClearLogsHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInvoker, ValriDex")]
		void ClearLogs ();
	}
}
