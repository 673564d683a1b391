/*
 * Lets .NET code use and subclass a Java abstract settings class through JNI. Calls from .NET into
 * Java go through the static `_members` table: `Create` and `CreateWithPresets` invoke Java static
 * factories, and the public constructor builds a Java instance. Calls from Java into a .NET
 * subclass work through the `Register` attributes on the abstract members. Each attribute names a
 * connector method that lazily builds and caches a delegate around a static `n_` method. That `n_`
 * method finds the managed peer for the Java `this` and forwards to the override. The static
 * delegate fields and `_members` are the only state shared across instances.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings", DoNotGenerateAcw=true)]
	public abstract partial class NativeSparkScanSettings : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='getAllProperties' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativeProperty>> AllProperties { [Register ("getAllProperties", "()Ljava/util/HashMap;", "GetGetAllPropertiesHandler")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='getCodeDuplicateFilterMilliseconds' and count(parameter)=0]"
		public abstract int CodeDuplicateFilterMilliseconds { [Register ("getCodeDuplicateFilterMilliseconds", "()I", "GetGetCodeDuplicateFilterMillisecondsHandler")] get; [Register ("setCodeDuplicateFilterMilliseconds", "(I)V", "GetSetCodeDuplicateFilterMilliseconds_IHandler")] set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
		public abstract global::Java.Util.HashSet EnabledSymbologies { [Register ("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='getLocationSelection' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection LocationSelection { [Register ("getLocationSelection", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "GetGetLocationSelectionHandler")] get; [Register ("setLocationSelection", "(Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;)V", "GetSetLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_Handler")] set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='getScanIntention' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Source.ScanIntention ScanIntention { [Register ("getScanIntention", "()Lcom/evsanix/datacapture/core/source/ScanIntention;", "GetGetScanIntentionHandler")] get; [Register ("setScanIntention", "(Lcom/evsanix/datacapture/core/source/ScanIntention;)V", "GetSetScanIntention_Lcom_evsanix_datacapture_core_source_ScanIntention_Handler")] set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
		[Register ("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
		public abstract void EnableSymbologies (global::Java.Util.HashSet? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProperty", "(Ljava/lang/String;)I", "GetGetProperty_Ljava_lang_String_Handler")]
		public abstract int GetProperty (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='setFloatProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("setFloatProperty", "(Ljava/lang/String;F)V", "GetSetFloatProperty_Ljava_lang_String_FHandler")]
		public abstract void SetFloatProperty (string p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setProperty", "(Ljava/lang/String;I)V", "GetSetProperty_Ljava_lang_String_IHandler")]
		public abstract void SetProperty (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='setStringProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setStringProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetStringProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void SetStringProperty (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='setSymbologyEnabled' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
		[Register ("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
		public abstract void SetSymbologyEnabled (global::Evsanix.DataCapture.Barcode.Data.Symbology p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='updateForTargetModeEnabledAndZoomedIn' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='com.evsanix.datacapture.core.source.ScanIntention']]"
		[Register ("updateForTargetModeEnabledAndZoomedIn", "(ZZLcom/evsanix/datacapture/core/source/ScanIntention;)V", "GetUpdateForTargetModeEnabledAndZoomedIn_ZZLcom_evsanix_datacapture_core_source_ScanIntention_Handler")]
		public abstract void UpdateForTargetModeEnabledAndZoomedIn (bool p0, bool p1, global::Evsanix.DataCapture.Core.Source.ScanIntention? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("updateFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void UpdateFromJson (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p0);

		/// <summary>
		/// Cache for the marshalling delegate behind `getAllProperties`. It stays null until the
		/// runtime first asks `GetGetAllPropertiesHandler` for it.
		/// </summary>
		static Delegate? cb_getAllProperties;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute on `AllProperties`. The runtime finds it by
		/// that exact string, so renaming it without updating the attribute would break the
		/// Java-to-.NET binding.
		/// </summary>
		static Delegate GetGetAllPropertiesHandler ()
		{
			// Builds the delegate only when none is cached, so later registrations reuse the same
			// instance.
			if (cb_getAllProperties == null)
				cb_getAllProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllProperties);
			// `_JniMarshal_PP_L` reads as two pointers (the JNI env and `this`) returning an
			// object reference, matching the `()Ljava/util/HashMap;` signature.
			return cb_getAllProperties;
		}

		/// <summary>
		/// Entry point that Java reaches when it calls `getAllProperties` on an object whose
		/// behaviour comes from a .NET subclass.
		/// </summary>
		static IntPtr n_GetAllProperties (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer with `DoNotTransfer` because the `this` reference belongs
			// to the JNI caller. It then converts the .NET dictionary of property lists into a new
			// Java map and hands back a local reference to it.
			return (IntPtr) global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativeProperty>>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AllProperties);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the `int` getter of the duplicate-filter interval.
		/// </summary>
		static Delegate? cb_getCodeDuplicateFilterMilliseconds;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `getCodeDuplicateFilterMilliseconds`, named in that property's getter
		/// `Register` attribute.
		/// </summary>
		static Delegate GetGetCodeDuplicateFilterMillisecondsHandler ()
		{
			// Lazy creation: the first request builds the delegate and later requests return it
			// unchanged.
			if (cb_getCodeDuplicateFilterMilliseconds == null)
				cb_getCodeDuplicateFilterMilliseconds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCodeDuplicateFilterMilliseconds);
			// `_JniMarshal_PP_I` returns a JNI `int` directly, with no object conversion, to match
			// the `()I` signature.
			return cb_getCodeDuplicateFilterMilliseconds;
		}

		/// <summary>
		/// Reads the property from the managed override and returns the number as-is, because a
		/// Java `int` and a .NET `int` are both 32-bit.
		/// </summary>
		static int n_GetCodeDuplicateFilterMilliseconds (IntPtr jnienv, IntPtr native__this)
		{
			// The `!` only quiets nullable analysis; it adds no run-time check on the looked-up
			// peer.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CodeDuplicateFilterMilliseconds;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter; the `_I` suffix mirrors the single `int` parameter in
		/// `(I)V`.
		/// </summary>
		static Delegate? cb_setCodeDuplicateFilterMilliseconds_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the setter half of `CodeDuplicateFilterMilliseconds`, kept separate
		/// from the getter's connector.
		/// </summary>
		static Delegate GetSetCodeDuplicateFilterMilliseconds_IHandler ()
		{
			// Same lazy pattern as the getter, but with its own cache field, so the two directions
			// never share a delegate.
			if (cb_setCodeDuplicateFilterMilliseconds_I == null)
				cb_setCodeDuplicateFilterMilliseconds_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCodeDuplicateFilterMilliseconds_I);
			// `_JniMarshal_PPI_V` takes env, `this` and one `int`, and returns void.
			return cb_setCodeDuplicateFilterMilliseconds_I;
		}

		/// <summary>
		/// Receives the new interval as a plain `int` from Java and stores it through the managed
		/// property.
		/// </summary>
		static void n_SetCodeDuplicateFilterMilliseconds_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Assigning the property runs the subclass's setter. For example, a Java call with 500
			// arrives here as `p0` = 500 and reaches that setter unchanged.
			global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CodeDuplicateFilterMilliseconds = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getter that returns the set of enabled symbologies.
		/// </summary>
		static Delegate? cb_getEnabledSymbologies;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `getEnabledSymbologies`, named in that property's `Register` attribute.
		/// </summary>
		static Delegate GetGetEnabledSymbologiesHandler ()
		{
			// Creates the delegate on first use only.
			if (cb_getEnabledSymbologies == null)
				cb_getEnabledSymbologies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledSymbologies);
			// Uses the object-returning shape `PP_L`, because the Java method returns a `HashSet`
			// reference.
			return cb_getEnabledSymbologies;
		}

		/// <summary>
		/// Returns the managed override's `HashSet` to Java as a local reference.
		/// </summary>
		static IntPtr n_GetEnabledSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			// The value is already a Java-backed `HashSet`, so only a JNI handle is produced; no
			// element-by-element conversion happens, unlike the dictionary in
			// `n_GetAllProperties`.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EnabledSymbologies);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the location-selection getter.
		/// </summary>
		static Delegate? cb_getLocationSelection;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `getLocationSelection`.
		/// </summary>
		static Delegate GetGetLocationSelectionHandler ()
		{
			// Built once, then returned from the cache.
			if (cb_getLocationSelection == null)
				cb_getLocationSelection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationSelection);
			// Object-returning marshal shape, matching the `NativeLocationSelection` return type.
			return cb_getLocationSelection;
		}

		/// <summary>
		/// Hands the managed override's location selection back to Java.
		/// </summary>
		static IntPtr n_GetLocationSelection (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the returned Java-backed object's handle as a local reference for the caller.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LocationSelection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the location-selection setter; the long name encodes the parameter's
		/// JNI type.
		/// </summary>
		static Delegate? cb_setLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the setter `Register` attribute of `LocationSelection`.
		/// </summary>
		static Delegate GetSetLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_Handler ()
		{
			// Lazy creation, with a cache separate from the getter's.
			if (cb_setLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_ == null)
				cb_setLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_);
			// `PPL_V` means env, `this` and one object reference, returning void.
			return cb_setLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_;
		}

		/// <summary>
		/// Converts the Java arguments into managed objects, then assigns the property.
		/// </summary>
		static void n_SetLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the receiver first; the argument conversion on the next line does not
			// depend on it.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets or creates the managed wrapper for the incoming Java object without taking over
			// the caller's reference.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Runs the subclass's setter with the wrapped value.
			__this.LocationSelection = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the scan-intention getter.
		/// </summary>
		static Delegate? cb_getScanIntention;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `getScanIntention`.
		/// </summary>
		static Delegate GetGetScanIntentionHandler ()
		{
			// Created on first request only.
			if (cb_getScanIntention == null)
				cb_getScanIntention = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanIntention);
			// Object-returning shape, because `ScanIntention` is passed as a Java object
			// reference.
			return cb_getScanIntention;
		}

		/// <summary>
		/// Returns the managed override's scan intention to Java.
		/// </summary>
		static IntPtr n_GetScanIntention (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed value to a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ScanIntention);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the scan-intention setter.
		/// </summary>
		static Delegate? cb_setScanIntention_Lcom_evsanix_datacapture_core_source_ScanIntention_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the setter `Register` attribute of `ScanIntention`.
		/// </summary>
		static Delegate GetSetScanIntention_Lcom_evsanix_datacapture_core_source_ScanIntention_Handler ()
		{
			// Lazy creation, separate from the getter's cache.
			if (cb_setScanIntention_Lcom_evsanix_datacapture_core_source_ScanIntention_ == null)
				cb_setScanIntention_Lcom_evsanix_datacapture_core_source_ScanIntention_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScanIntention_Lcom_evsanix_datacapture_core_source_ScanIntention_);
			// Env, `this` and one object, returning void.
			return cb_setScanIntention_Lcom_evsanix_datacapture_core_source_ScanIntention_;
		}

		/// <summary>
		/// Unwraps the Java receiver and argument, then calls the managed setter.
		/// </summary>
		static void n_SetScanIntention_Lcom_evsanix_datacapture_core_source_ScanIntention_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the .NET object that stands for the Java `this`.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the managed wrapper for the passed `ScanIntention` while leaving the JNI
			// reference with the caller.
			global::Evsanix.DataCapture.Core.Source.ScanIntention p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.ScanIntention> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Delivers the value to the subclass's property setter.
			__this.ScanIntention = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings Create ()
		{
			// The lookup key is the Java method name, a dot, and its JNI signature; it must match
			// the Java class exactly or the lookup fails.
			const string __id = "create.()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;";
			// Static call with no arguments, so the argument pointer is null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// `TransferLocalRef` makes the new wrapper own the returned local reference, so the
			// reference is not left for anyone else to release.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/method[@name='createWithPresets' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
		[Register ("createWithPresets", "(Ljava/util/HashSet;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings CreateWithPresets (global::Java.Util.HashSet? p0)
		{
			// Key for the static factory that takes a `HashSet` of presets.
			const string __id = "createWithPresets.(Ljava/util/HashSet;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;";
			// The `try`/`finally` keeps `p0` alive until the Java call has finished with its raw
			// handle.
			try {
				// One stack-allocated argument slot; this is why the method is `unsafe`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null set is sent to Java as a null reference (handle zero); otherwise its
				// existing JNI handle is passed directly.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes the Java static factory with the prepared argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes ownership of the returned local reference and wraps it in a managed
				// object.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Without this, `p0` could be collected after its handle was read and before Java
				// used it, leaving Java holding a dangling handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for `enableSymbologies`.
		/// </summary>
		static Delegate? cb_enableSymbologies_Ljava_util_HashSet_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `EnableSymbologies`.
		/// </summary>
		static Delegate GetEnableSymbologies_Ljava_util_HashSet_Handler ()
		{
			// Built on first use and reused after that.
			if (cb_enableSymbologies_Ljava_util_HashSet_ == null)
				cb_enableSymbologies_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EnableSymbologies_Ljava_util_HashSet_);
			// Env, `this` and one `HashSet` reference, returning void.
			return cb_enableSymbologies_Ljava_util_HashSet_;
		}

		/// <summary>
		/// Java-to-.NET bridge for `enableSymbologies(HashSet)`.
		/// </summary>
		static void n_EnableSymbologies_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the receiver without taking ownership of the caller's reference.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the receiver, this result carries no `!` and stays nullable, matching the
			// `HashSet?` parameter, so a Java null arrives as null.
			global::Java.Util.HashSet? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the set to the subclass's override.
			__this.EnableSymbologies (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the string-keyed integer lookup.
		/// </summary>
		static Delegate? cb_getProperty_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `getProperty(String)`.
		/// </summary>
		static Delegate GetGetProperty_Ljava_lang_String_Handler ()
		{
			// Lazy creation.
			if (cb_getProperty_Ljava_lang_String_ == null)
				cb_getProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetProperty_Ljava_lang_String_);
			// `PPL_I` takes one object (the key string) and returns an `int`, matching
			// `(Ljava/lang/String;)I`.
			return cb_getProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java key to a .NET string, then returns the override's `int` result.
		/// </summary>
		static int n_GetProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed receiver.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string's characters into a .NET string while leaving the caller's
			// reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's value straight to Java as a JNI `int`.
			return __this.GetProperty (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for `setFloatProperty`; the trailing `F` marks the `float` parameter.
		/// </summary>
		static Delegate? cb_setFloatProperty_Ljava_lang_String_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `SetFloatProperty`.
		/// </summary>
		static Delegate GetSetFloatProperty_Ljava_lang_String_FHandler ()
		{
			// Lazy creation.
			if (cb_setFloatProperty_Ljava_lang_String_F == null)
				cb_setFloatProperty_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_SetFloatProperty_Ljava_lang_String_F);
			// `PPLF_V` decodes as env, `this`, object (the key), float, returning void.
			return cb_setFloatProperty_Ljava_lang_String_F;
		}

		/// <summary>
		/// The float arrives as a primitive; only the key needs converting.
		/// </summary>
		static void n_SetFloatProperty_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			// Resolves the receiver.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key from a Java string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Passes the key and float to the override unchanged.
			__this.SetFloatProperty (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the integer setter `setProperty`.
		/// </summary>
		static Delegate? cb_setProperty_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `SetProperty`.
		/// </summary>
		static Delegate GetSetProperty_Ljava_lang_String_IHandler ()
		{
			// Lazy creation.
			if (cb_setProperty_Ljava_lang_String_I == null)
				cb_setProperty_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetProperty_Ljava_lang_String_I);
			// `PPLI_V` is env, `this`, key object, `int`, returning void.
			return cb_setProperty_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same shape as the float setter, but the value is an `int`.
		/// </summary>
		static void n_SetProperty_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Resolves the receiver.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the key and integer to the override.
			__this.SetProperty (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for `setStringProperty`, whose key and value are both strings.
		/// </summary>
		static Delegate? cb_setStringProperty_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `SetStringProperty`.
		/// </summary>
		static Delegate GetSetStringProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Lazy creation.
			if (cb_setStringProperty_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setStringProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetStringProperty_Ljava_lang_String_Ljava_lang_String_);
			// Two object parameters (`PPLL`), one for each string, returning void.
			return cb_setStringProperty_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments are Java strings and are converted separately.
		/// </summary>
		static void n_SetStringProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the receiver.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Converts the value; each conversion makes a separate .NET string.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both strings to the override.
			__this.SetStringProperty (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for enabling or disabling one symbology.
		/// </summary>
		static Delegate? cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `SetSymbologyEnabled`.
		/// </summary>
		static Delegate GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler ()
		{
			// Lazy creation.
			if (cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z == null)
				cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z);
			// `PPLZ_V` is env, `this`, one object (the symbology) and a JNI boolean (`Z`),
			// returning void.
			return cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
		}

		/// <summary>
		/// The flag arrives already as a .NET `bool`; only the symbology needs wrapping.
		/// </summary>
		static void n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the receiver.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the managed `Symbology` wrapper for the Java argument.
			global::Evsanix.DataCapture.Barcode.Data.Symbology p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the symbology and its on/off flag to the override.
			__this.SetSymbologyEnabled (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the update that takes two booleans and a scan intention.
		/// </summary>
		static Delegate? cb_updateForTargetModeEnabledAndZoomedIn_ZZLcom_evsanix_datacapture_core_source_ScanIntention_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `UpdateForTargetModeEnabledAndZoomedIn`.
		/// </summary>
		static Delegate GetUpdateForTargetModeEnabledAndZoomedIn_ZZLcom_evsanix_datacapture_core_source_ScanIntention_Handler ()
		{
			// Lazy creation.
			if (cb_updateForTargetModeEnabledAndZoomedIn_ZZLcom_evsanix_datacapture_core_source_ScanIntention_ == null)
				cb_updateForTargetModeEnabledAndZoomedIn_ZZLcom_evsanix_datacapture_core_source_ScanIntention_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZL_V) n_UpdateForTargetModeEnabledAndZoomedIn_ZZLcom_evsanix_datacapture_core_source_ScanIntention_);
			// `PPZZL_V`: env, `this`, two booleans, one object, returning void, matching
			// `(ZZL…ScanIntention;)V`.
			return cb_updateForTargetModeEnabledAndZoomedIn_ZZLcom_evsanix_datacapture_core_source_ScanIntention_;
		}

		/// <summary>
		/// Parameter order matches the Java signature; swapping `p0` and `p1` would silently swap
		/// the two flags.
		/// </summary>
		static void n_UpdateForTargetModeEnabledAndZoomedIn_ZZLcom_evsanix_datacapture_core_source_ScanIntention_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2)
		{
			// Resolves the receiver.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Left nullable, matching the `ScanIntention?` parameter of the abstract method.
			global::Evsanix.DataCapture.Core.Source.ScanIntention? p2 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.ScanIntention> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards both flags and the intention to the override.
			__this.UpdateForTargetModeEnabledAndZoomedIn (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for `updateFromJson`.
		/// </summary>
		static Delegate? cb_updateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `UpdateFromJson`.
		/// </summary>
		static Delegate GetUpdateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			// Lazy creation.
			if (cb_updateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			// One object argument, returning void.
			return cb_updateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Bridges Java's `updateFromJson(NativeJsonValue)` to the managed override.
		/// </summary>
		static void n_UpdateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the receiver.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Kept nullable, matching the `NativeJsonValue?` parameter.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the JSON value to the subclass.
			__this.UpdateFromJson (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the Java class name to this managed type. The factories, the constructor and the
		/// threshold properties all resolve the Java class and its methods through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings", typeof (NativeSparkScanSettings));

		/// <summary>
		/// Raw JNI handle of the Java class, available to other code in the same assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Reads the class reference held by `_members` instead of looking the class up
				// again.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the property from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared member table so base-class code uses the Java class bound here.
			get { return _members; }
		}

		/// <summary>
		/// Also hidden from the debugger and editors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class this binding level describes, which the base class can compare with a
			// subclass's own class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Also hidden from the debugger and editors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with the Java class in `_members`.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. `transfer` says whether the wrapper takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected NativeSparkScanSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanSettings']/constructor[@name='NativeSparkScanSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeSparkScanSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set here when the Java side created this object first, in
			// which case no new Java instance should be made.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			// The `finally` block is empty; no argument objects need to be kept alive.
			try {
				// Passes `GetType()` so a .NET subclass gets a Java object of its own type, not of
				// the abstract base.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Takes ownership of the new local reference and attaches it to this object.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after the handle is attached, so Java calls back
				// into an already-linked peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
