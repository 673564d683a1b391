/*
 * Binds an abstract Java class to .NET so that managed subclasses can stand in for it and Java can
 * call into them. Calls from Java arrive in the static n_* methods. Each one finds the managed
 * peer for the incoming handle, runs the matching abstract member, and turns any object result
 * back into a JNI local reference. The Java runtime finds those callbacks through the handler
 * names in each Register attribute, and the Get*Handler methods build the delegates on first
 * request and keep them in the static cb_* fields. Calls from managed code into Java go through
 * the shared _members table, as the static Create does.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java callable wrapper for this
	/// type, because the named Java class already exists and this type only binds to it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan", DoNotGenerateAcw=true)]
	public abstract class NativeSparkScan : global::Java.Lang.Object {

		/// <summary>
		/// Each cb_* field holds the delegate for one Java-to-managed callback. It stays null until
		/// its Get*Handler method is first asked for it, and the same delegate is handed out on
		/// every later request.
		/// </summary>
		static Delegate? cb_getContext;
		static Delegate? cb_isEnabled;
		static Delegate? cb_setEnabled_Z;
		static Delegate? cb_getSession;
		static Delegate? cb_getSparkScanLicenseInfo;
		static Delegate? cb_getStateMachine;
		static Delegate? cb_getSuccessFeedback;
		static Delegate? cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_;
		static Delegate? cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_;
		static Delegate? cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_;
		static Delegate? cb_asDataCaptureMode;
		static Delegate? cb_enableSingleScanMode_Z;
		static Delegate? cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_;
		static Delegate? cb_setFilteredOutBarcodes_Ljava_util_ArrayList_;
		static Delegate? cb_setPropertyPushSource_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativePropertyPushSource_;

		/// <summary>
		/// Ties the Java class name to this managed type. The class handle, the JniPeerMembers
		/// override, the threshold values and the static Create call all read from this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan", typeof (NativeSparkScan));

		/// <summary>
		/// Exposes the JNI handle of the bound Java class for other code in this assembly that
		/// needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so that calls made through the
		/// base class resolve against this Java class and not a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the base class this binding's Java class and managed
		/// type, so it can tell when an instance belongs to a managed subclass and not to this type
		/// itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. The transfer
		/// value decides whether the wrapper takes over the incoming reference or leaves it with
		/// the caller.
		/// </summary>
		protected NativeSparkScan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object for a managed subclass instance through the Java no-argument
		/// constructor, whose JNI signature "()V" is the key used for both creation steps below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe NativeSparkScan () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle may already be set when the object is being activated for an instance that
			// Java created. Creating a second Java object then would leave two peers for one
			// managed object, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type, not NativeSparkScan, so that a derived managed class is
			// created as its own Java peer type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this wrapper own the returned local reference. It must be set
			// before FinishCreateInstance, which needs the handle to run the Java constructor on
			// it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

#pragma warning disable 1591

		/// <summary>
		/// Each Register attribute on an accessor gives the Java method name, its JNI signature and
		/// the name of the static method that supplies the callback delegate. Renaming any of the
		/// three breaks the link from Java to this override.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext Context {
			[global::Android.Runtime.RegisterAttribute ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")]
			get;
		}

		/// <summary>
		/// The getter maps to Java isEnabled with signature "()Z", a boolean result. The setter
		/// maps to setEnabled "(Z)V", which takes one boolean and returns nothing.
		/// </summary>
		public abstract bool Enabled {
			[global::Android.Runtime.RegisterAttribute ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get;
			[global::Android.Runtime.RegisterAttribute ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set;
		}

		public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession Session {
			[global::Android.Runtime.RegisterAttribute ("getSession", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;", "GetGetSessionHandler")]
			get;
		}

		public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanLicenseInfo SparkScanLicenseInfo {
			[global::Android.Runtime.RegisterAttribute ("getSparkScanLicenseInfo", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanLicenseInfo;", "GetGetSparkScanLicenseInfoHandler")]
			get;
		}

		public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine StateMachine {
			[global::Android.Runtime.RegisterAttribute ("getStateMachine", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanStateMachine;", "GetGetStateMachineHandler")]
			get;
		}

		/// <summary>
		/// The only object-typed property with a setter. Java can both read and replace the
		/// feedback through this one managed property.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback SuccessFeedback {
			[global::Android.Runtime.RegisterAttribute ("getSuccessFeedback", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;", "GetGetSuccessFeedbackHandler")]
			get;
			[global::Android.Runtime.RegisterAttribute ("setSuccessFeedback", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;)V", "GetSetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_Handler")]
			set;
		}

		/// <summary>
		/// Looked up by name from the Register attribute on Context's getter. The first call wraps
		/// n_GetContext through JNINativeWrapper.CreateDelegate and caches it in cb_getContext.
		/// Later calls return the cached delegate, so there is one delegate per callback.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			// There is no lock around this check. If two threads ask at the same time, each can
			// build a delegate, and whichever assignment runs last stays in the field.
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Entry point when Java calls getContext on an object backed by a managed subclass.
		/// native__this is the Java object, and GetObject maps it to its managed peer.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI reference for this belongs to the Java caller
			// and must not be released here. The trailing ! asserts that a managed peer exists.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java cannot use a managed object directly. ToLocalJniHandle gives it a fresh local
			// reference to the Java peer of the returned context.
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}

		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// A boolean crosses JNI as a primitive, so the result returns as is with no handle
		/// conversion.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Enabled;
		}

		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// p0 is the boolean Java passed to setEnabled, assigned straight to the managed property.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enabled = p0;
		}

		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}

		/// <summary>
		/// Same path as n_GetContext: find the peer, read the abstract property, return a local
		/// reference to the result's Java peer.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}

		static Delegate GetGetSparkScanLicenseInfoHandler ()
		{
			if (cb_getSparkScanLicenseInfo == null)
				cb_getSparkScanLicenseInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSparkScanLicenseInfo);
			return cb_getSparkScanLicenseInfo;
		}

		/// <summary>
		/// Returns the license info object from the subclass override as a local reference for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetSparkScanLicenseInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SparkScanLicenseInfo);
		}

		static Delegate GetGetStateMachineHandler ()
		{
			if (cb_getStateMachine == null)
				cb_getStateMachine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStateMachine);
			return cb_getStateMachine;
		}

		/// <summary>
		/// Returns the state machine object from the subclass override as a local reference for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetStateMachine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StateMachine);
		}

		static Delegate GetGetSuccessFeedbackHandler ()
		{
			if (cb_getSuccessFeedback == null)
				cb_getSuccessFeedback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSuccessFeedback);
			return cb_getSuccessFeedback;
		}

		/// <summary>
		/// Returns whatever feedback the subclass currently reports, wrapped as a local JNI
		/// reference.
		/// </summary>
		static IntPtr n_GetSuccessFeedback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SuccessFeedback);
		}

		/// <summary>
		/// Supplies the callback for setSuccessFeedback. The cached delegate's type differs from
		/// the getter's because this method takes one object argument and returns nothing.
		/// </summary>
		static Delegate GetSetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_Handler ()
		{
			if (cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_ == null)
				cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_);
			return cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_;
		}

		/// <summary>
		/// Both the receiver and the argument arrive as raw JNI handles, so each is mapped to its
		/// managed peer before the setter runs.
		/// </summary>
		static void n_SetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is also looked up with DoNotTransfer, because its reference still
			// belongs to the Java caller. The ! assumes Java passed a non-null feedback.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SuccessFeedback = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='addListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanListener']]"
		[global::Android.Runtime.RegisterAttribute ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_Handler")]
		public abstract void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener p0);

		/// <summary>
		/// Supplies the delegate Java uses when addListenerAsync is called on a managed-backed
		/// instance. It is built once and then reused from its cache field.
		/// </summary>
		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_Handler ()
		{
			if (cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ == null)
				cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_);
			return cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_;
		}

		/// <summary>
		/// Wraps the Java listener in its managed peer and forwards it to the subclass's
		/// AddListenerAsync.
		/// </summary>
		static void n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddListenerAsync (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='applySettingsWrapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSettings']]"
		[global::Android.Runtime.RegisterAttribute ("applySettingsWrapped", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture ApplySettingsWrapped (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p0);

		static Delegate GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Handler ()
		{
			if (cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_ == null)
				cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_);
			return cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_;
		}

		/// <summary>
		/// The settings handle is mapped to its managed peer, the subclass applies them, and the
		/// returned future object goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ApplySettingsWrapped (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='asDataCaptureMode' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("asDataCaptureMode", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", "GetAsDataCaptureModeHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode AsDataCaptureMode ();

		static Delegate GetAsDataCaptureModeHandler ()
		{
			if (cb_asDataCaptureMode == null)
				cb_asDataCaptureMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsDataCaptureMode);
			return cb_asDataCaptureMode;
		}

		/// <summary>
		/// Returns the object the subclass gives as its data capture mode, converted to a local
		/// reference for Java.
		/// </summary>
		static IntPtr n_AsDataCaptureMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsDataCaptureMode ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSettings']]"
		[global::Android.Runtime.RegisterAttribute ("create", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? Create (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings? p1)
		{
			// Calls the static Java factory directly, with no managed override involved. This is
			// the only member here that goes from managed code into Java, not the other way.
			try {
				// Two JNI argument slots are allocated on the stack, one per parameter, in the
				// order of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed as IntPtr.Zero, which JNI treats as a Java
				// null. Otherwise the wrapper's own handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The lookup key is the method name and its JNI signature joined by a dot, so it
				// must match the Java declaration exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it. The declared result is nullable, so callers must allow for Create
				// returning null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both managed wrappers reachable until the Java call has returned, so the
				// collector cannot finalize them and release their handles while Java is still
				// using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='enableSingleScanMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("enableSingleScanMode", "(Z)V", "GetEnableSingleScanMode_ZHandler")]
		public abstract void EnableSingleScanMode (bool p0);

		/// <summary>
		/// Supplies the delegate for enableSingleScanMode, built once and reused from
		/// cb_enableSingleScanMode_Z.
		/// </summary>
		static Delegate GetEnableSingleScanMode_ZHandler ()
		{
			if (cb_enableSingleScanMode_Z == null)
				cb_enableSingleScanMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableSingleScanMode_Z);
			return cb_enableSingleScanMode_Z;
		}

		/// <summary>
		/// Forwards the boolean Java passed straight to the subclass's EnableSingleScanMode.
		/// </summary>
		static void n_EnableSingleScanMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableSingleScanMode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanListener']]"
		[global::Android.Runtime.RegisterAttribute ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_Handler")]
		public abstract void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener p0);

		/// <summary>
		/// Supplies the removeListenerAsync callback. It uses the same delegate shape as the add
		/// path, one object argument and no result.
		/// </summary>
		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_Handler ()
		{
			if (cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ == null)
				cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_);
			return cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_;
		}

		/// <summary>
		/// Maps the Java listener handle to its managed peer before removal. A listener that was
		/// added from managed code is expected to map back to the same peer here.
		/// </summary>
		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveListenerAsync (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='setFilteredOutBarcodes' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.evsanix.datacapture.barcode.internal.sdk.data.NativeBarcode&gt;']]"
		[global::Android.Runtime.RegisterAttribute ("setFilteredOutBarcodes", "(Ljava/util/ArrayList;)V", "GetSetFilteredOutBarcodes_Ljava_util_ArrayList_Handler")]
		public abstract void SetFilteredOutBarcodes (global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> p0);

		/// <summary>
		/// The handler name matches the Register attribute above, which names the Java parameter
		/// only as a raw ArrayList, without its element type.
		/// </summary>
		static Delegate GetSetFilteredOutBarcodes_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setFilteredOutBarcodes_Ljava_util_ArrayList_ == null)
				cb_setFilteredOutBarcodes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilteredOutBarcodes_Ljava_util_ArrayList_);
			return cb_setFilteredOutBarcodes_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Receives a Java ArrayList of barcodes and passes it to the subclass as an IList.
		/// </summary>
		static void n_SetFilteredOutBarcodes_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<NativeBarcode>.FromJniHandle wraps the Java list handle as a managed list.
			// DoNotTransfer leaves the reference with the Java caller.
			global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> p0 = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFilteredOutBarcodes (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='setPropertyPushSource' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.analytics.NativePropertyPushSource']]"
		[global::Android.Runtime.RegisterAttribute ("setPropertyPushSource", "(Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativePropertyPushSource;)V", "GetSetPropertyPushSource_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativePropertyPushSource_Handler")]
		public abstract void SetPropertyPushSource (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativePropertyPushSource p0);

		static Delegate GetSetPropertyPushSource_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativePropertyPushSource_Handler ()
		{
			if (cb_setPropertyPushSource_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativePropertyPushSource_ == null)
				cb_setPropertyPushSource_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativePropertyPushSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPropertyPushSource_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativePropertyPushSource_);
			return cb_setPropertyPushSource_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativePropertyPushSource_;
		}

		/// <summary>
		/// Maps the Java property push source to its managed peer and passes it to the subclass's
		/// SetPropertyPushSource.
		/// </summary>
		static void n_SetPropertyPushSource_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativePropertyPushSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativePropertyPushSource p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativePropertyPushSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPropertyPushSource (p0);
		}

#pragma warning restore 1591
	}
}
