using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.data']/interface[@name='Subscription']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/data/Subscription", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.ISubscriptionInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ISubscription : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.data']/interface[@name='Subscription']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.ISubscriptionInvoker, ValriDex")]
		void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.data']/interface[@name='Subscription']/method[@name='use' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;? super TT;kotlin.Unit&gt;']]"
		[Register ("use", "(Lkotlin/jvm/functions/Function1;)V", "GetUse_Lkotlin_jvm_functions_Function1_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.ISubscriptionInvoker, ValriDex")]
		void Use (Kotlin.Jvm.Functions.IFunction1 action);
	}
}
