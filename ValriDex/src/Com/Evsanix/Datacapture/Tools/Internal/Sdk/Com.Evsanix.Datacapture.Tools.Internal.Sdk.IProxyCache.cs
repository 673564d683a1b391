using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyCache", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker")]
	public interface IProxyCache : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']/method[@name='getByValueOrPut' and count(parameter)=3 and parameter[1][@type='kotlin.reflect.KClass&lt;K&gt;'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='kotlin.jvm.functions.Function0&lt;? extends K&gt;'] and count(typeConstraintParameters)=2]"
		[Register ("getByValueOrPut", "(Lkotlin/reflect/KClass;Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "GetGetByValueOrPut_Lkotlin_reflect_KClass_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_Handler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker, ValriDex")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K", "V"})]
		Java.Lang.Object GetByValueOrPut (Kotlin.Reflect.IKClass keyClass, Java.Lang.Object value, Kotlin.Jvm.Functions.IFunction0 defaultKey);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']/method[@name='getOrPut' and count(parameter)=4 and parameter[1][@type='kotlin.reflect.KClass&lt;K&gt;'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='kotlin.jvm.functions.Function0&lt;? extends V&gt;'] and count(typeConstraintParameters)=2]"
		[Register ("getOrPut", "(Lkotlin/reflect/KClass;Ljava/lang/Object;Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "GetGetOrPut_Lkotlin_reflect_KClass_Ljava_lang_Object_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_Handler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker, ValriDex")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K", "V"})]
		Java.Lang.Object GetOrPut (Kotlin.Reflect.IKClass keyClass, Java.Lang.Object scope, Java.Lang.Object key, Kotlin.Jvm.Functions.IFunction0 defaultValue);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']/method[@name='put' and count(parameter)=4 and parameter[1][@type='kotlin.reflect.KClass&lt;K&gt;'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object'] and count(typeConstraintParameters)=2]"
		[Register ("put", "(Lkotlin/reflect/KClass;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "GetPut_Lkotlin_reflect_KClass_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Handler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker, ValriDex")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K", "V"})]
		void Put (Kotlin.Reflect.IKClass keyClass, Java.Lang.Object scope, Java.Lang.Object key, Java.Lang.Object value);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']/method[@name='require' and count(parameter)=3 and parameter[1][@type='kotlin.reflect.KClass&lt;K&gt;'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and count(typeConstraintParameters)=2]"
		[Register ("require", "(Lkotlin/reflect/KClass;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetRequire_Lkotlin_reflect_KClass_Ljava_lang_Object_Ljava_lang_Object_Handler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker, ValriDex")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K", "V"})]
		Java.Lang.Object Require (Kotlin.Reflect.IKClass keyClass, Java.Lang.Object scope, Java.Lang.Object key);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']/method[@name='requireByValue' and count(parameter)=2 and parameter[1][@type='kotlin.reflect.KClass&lt;K&gt;'] and parameter[2][@type='java.lang.Object'] and count(typeConstraintParameters)=2]"
		[Register ("requireByValue", "(Lkotlin/reflect/KClass;Ljava/lang/Object;)Ljava/lang/Object;", "GetRequireByValue_Lkotlin_reflect_KClass_Ljava_lang_Object_Handler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker, ValriDex")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K", "V"})]
		Java.Lang.Object RequireByValue (Kotlin.Reflect.IKClass keyClass, Java.Lang.Object value);
	}
}
