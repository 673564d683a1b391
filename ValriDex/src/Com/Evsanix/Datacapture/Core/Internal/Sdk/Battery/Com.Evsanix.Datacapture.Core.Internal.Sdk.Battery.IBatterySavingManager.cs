/*
 * Binds a Java battery-saving manager for .NET callers, with IBatterySavingManagerInvoker named in
 * the Register attributes as the class that performs the calls. Callers read
 * ShouldEnableBatterySaving and register or unregister callbacks with AddListener and
 * RemoveListener. Each of those takes a Kotlin Function1 that receives a java.lang.Boolean and
 * returns kotlin.Unit. Both listener methods have the signature
 * (Lkotlin/jvm/functions/Function1;)Z, so each returns a Java boolean whose meaning is set by the
 * Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.battery']/interface[@name='BatterySavingManager']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/battery/BatterySavingManager", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingManagerInvoker")]
	public interface IBatterySavingManager : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Maps to getShouldEnableBatterySaving with signature ()Z. Only a getter is declared, so
		/// .NET code can read this flag but cannot set it through this interface.
		/// </summary>
		bool ShouldEnableBatterySaving {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.battery']/interface[@name='BatterySavingManager']/method[@name='getShouldEnableBatterySaving' and count(parameter)=0]"
			[Register ("getShouldEnableBatterySaving", "()Z", "GetGetShouldEnableBatterySavingHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingManagerInvoker, ValriDex")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.battery']/interface[@name='BatterySavingManager']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;? super java.lang.Boolean, kotlin.Unit&gt;']]"
		[Register ("addListener", "(Lkotlin/jvm/functions/Function1;)Z", "GetAddListener_Lkotlin_jvm_functions_Function1_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingManagerInvoker, ValriDex")]
		bool AddListener (Kotlin.Jvm.Functions.IFunction1 listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.battery']/interface[@name='BatterySavingManager']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;? super java.lang.Boolean, kotlin.Unit&gt;']]"
		[Register ("removeListener", "(Lkotlin/jvm/functions/Function1;)Z", "GetRemoveListener_Lkotlin_jvm_functions_Function1_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingManagerInvoker, ValriDex")]
		bool RemoveListener (Kotlin.Jvm.Functions.IFunction1 listener);
	}
}
