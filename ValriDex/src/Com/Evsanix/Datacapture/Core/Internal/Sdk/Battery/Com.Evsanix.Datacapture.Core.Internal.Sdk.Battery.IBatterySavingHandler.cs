/*
 * Binds a Java battery-saving handler so .NET code can call it through the Java bridge. Each
 * member's Register attribute gives the Java method name and its JNI signature, and the named
 * IBatterySavingHandlerInvoker class makes the call. ShouldSaveBattery reads a flag, and
 * SetBatterySavingMode passes a BatterySavingMode value in. SetListener installs a single Kotlin
 * Function1 callback that receives a java.lang.Boolean and returns kotlin.Unit. It takes one
 * callback through a setter, unlike the add and remove pair on IBatterySavingManager.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.battery']/interface[@name='BatterySavingHandler']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/battery/BatterySavingHandler", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingHandlerInvoker")]
	public interface IBatterySavingHandler : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Read-only from .NET: it maps to getShouldSaveBattery with signature ()Z, a Java boolean
		/// surfaced as a C# bool, and no setter is declared here.
		/// </summary>
		bool ShouldSaveBattery {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.battery']/interface[@name='BatterySavingHandler']/method[@name='getShouldSaveBattery' and count(parameter)=0]"
			[Register ("getShouldSaveBattery", "()Z", "GetGetShouldSaveBatteryHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingHandlerInvoker, ValriDex")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.battery']/interface[@name='BatterySavingHandler']/method[@name='setBatterySavingMode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.BatterySavingMode']]"
		[Register ("setBatterySavingMode", "(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V", "GetSetBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingHandlerInvoker, ValriDex")]
		void SetBatterySavingMode (global::Evsanix.DataCapture.Core.Source.BatterySavingMode batterySavingMode);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.battery']/interface[@name='BatterySavingHandler']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;? super java.lang.Boolean, kotlin.Unit&gt;']]"
		[Register ("setListener", "(Lkotlin/jvm/functions/Function1;)V", "GetSetListener_Lkotlin_jvm_functions_Function1_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingHandlerInvoker, ValriDex")]
		void SetListener (Kotlin.Jvm.Functions.IFunction1 cameraBatterySavingListener);
	}
}
