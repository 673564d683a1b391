/*
 * Binds a Java view of the Android runtime environment for .NET code, with
 * IAndroidEnvironmentInvoker named in the Register attributes as the class that forwards calls. It
 * exposes an app lifecycle listener and an application Context that can be both read and written.
 * It also has an installer lookup that takes a Context argument and returns a string.
 * GetSupportedAbis returns the device's supported ABIs as a C# string array mapped from a Java
 * String[].
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='AndroidEnvironment']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/AndroidEnvironment", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironmentInvoker")]
	public interface IAndroidEnvironment : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Getter only, mapped to getAppLifecycleListener with a return of the AppLifecycleListener
		/// type. Nothing in this interface lets .NET code replace it.
		/// </summary>
		Com.Evsanix.Datacapture.Core.Internal.Sdk.Lifecycle.AppLifecycleListener AppLifecycleListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='AndroidEnvironment']/method[@name='getAppLifecycleListener' and count(parameter)=0]"
			[Register ("getAppLifecycleListener", "()Lcom/evsanix/datacapture/core/internal/sdk/lifecycle/AppLifecycleListener;", "GetGetAppLifecycleListenerHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironmentInvoker, ValriDex")
]
			get;
		}

		/// <summary>
		/// The only property here with both accessors: get maps to getApplicationContext, and set
		/// maps to setApplicationContext with signature (Landroid/content/Context;)V. A Context
		/// assigned here is passed to the Java object, and later reads come back through the Java
		/// getter.
		/// </summary>
		Android.Content.Context ApplicationContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='AndroidEnvironment']/method[@name='getApplicationContext' and count(parameter)=0]"
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironmentInvoker, ValriDex")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='AndroidEnvironment']/method[@name='setApplicationContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("setApplicationContext", "(Landroid/content/Context;)V", "GetSetApplicationContext_Landroid_content_Context_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironmentInvoker, ValriDex")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='AndroidEnvironment']/method[@name='getInstallerInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstallerInfo", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetInstallerInfo_Landroid_content_Context_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironmentInvoker, ValriDex")]
		string GetInstallerInfo (Android.Content.Context context);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='AndroidEnvironment']/method[@name='getSupportedAbis' and count(parameter)=0]"
		[Register ("getSupportedAbis", "()[Ljava/lang/String;", "GetGetSupportedAbisHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironmentInvoker, ValriDex")]
		string[] GetSupportedAbis ();
	}
}
