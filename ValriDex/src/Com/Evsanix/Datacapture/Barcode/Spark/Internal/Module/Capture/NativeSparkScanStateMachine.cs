/*
 * Binds an abstract Java class to managed code so that C# subclasses can implement its
 * scanning-mode and view-state properties, its button and zoom callbacks, its listener
 * registration and its delegate setters. Each Java-visible member comes as a triple: an abstract
 * C# member with a Register attribute, a static Get...Handler that builds a marshaling delegate
 * once and caches it in a cb_ field, and a static n_ method that the delegate wraps. When Java
 * invokes an overridden method on an instance, the runtime calls the matching n_ method. That
 * method finds the managed peer from the receiver handle, converts any object argument and
 * forwards to the C# override, while getters turn the managed result back into a JNI reference.
 * The shared _members table holds the Java class lookup that both the public constructor and the
 * static CreateForTests call depend on.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture {
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from emitting a Java callable wrapper for this type
	/// itself, because the Java class already exists. Managed subclasses still get their own
	/// wrappers, and the public constructor instantiates those wrappers.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanStateMachine", DoNotGenerateAcw=true)]
	public abstract class NativeSparkScanStateMachine : global::Java.Lang.Object {
		/// <summary>
		/// Each field caches the marshaling delegate for one Java-overridable member and stays null
		/// until its Get...Handler first runs. Because a static field is a garbage-collector root,
		/// every delegate handed to JNI stays alive for as long as Java may call through it.
		/// </summary>
		static Delegate? cb_getScanningMode;
		static Delegate? cb_setScanningMode_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningMode_;
		static Delegate? cb_getViewState;
		static Delegate? cb_setViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_;
		static Delegate? cb_addScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_;
		static Delegate? cb_forceViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_;
		static Delegate? cb_onCameraSwitchButtonTapped;
		static Delegate? cb_onScanningBehaviorButtonTapped;
		static Delegate? cb_onTargetModeButtonTapped;
		static Delegate? cb_onTorchButtonTapped;
		static Delegate? cb_onZoomIn;
		static Delegate? cb_onZoomOut;
		static Delegate? cb_removeScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_;
		static Delegate? cb_setToastPresenterDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastPresenterDelegate_;
		static Delegate? cb_setViewHandlerDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewHandlerDelegate_;
		static Delegate? cb_startManualFilterForLastScannedBarcodes;

		/// <summary>
		/// This peer-member table is keyed by the JNI class name, so the Java class is resolved in
		/// one place. It serves the instance creation in the public constructor, the static call in
		/// CreateForTests and the class handle accessors below, and the typeof argument ties it to
		/// this managed type rather than to a subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanStateMachine", typeof (NativeSparkScanStateMachine));

		/// <summary>
		/// Gives the raw handle of the Java class, read through _members so that every accessor in
		/// the type shares one class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type,
		/// never those of a subclass. The Java.Lang.Object base uses them as the line between bound
		/// members and members overridden in derived code.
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
		/// The runtime uses this activation constructor when it wraps a Java object that already
		/// exists. The constructor only records the handle and, following transfer, whether this
		/// wrapper takes over the reference; it creates no new Java object.
		/// </summary>
		protected NativeSparkScanStateMachine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance for a managed subclass through the no-argument Java
		/// constructor. Passing IntPtr.Zero to the base leaves the wrapper without a handle, so the
		/// steps below can attach one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NativeSparkScanStateMachine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java object already exists and the runtime is
			// activating this managed peer for it, so the method returns instead of allocating a
			// second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Construction starts from the runtime type of this, so a subclass gets an instance of
			// its own Java wrapper class. The abstract Java class named in _members could not be
			// instantiated directly, because JNI refuses to create objects of abstract classes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef gives this wrapper the local reference returned by
			// StartCreateInstance, and the wrapper owns it from then on. The handle is set before
			// the Java constructor runs, so any callback into managed code during construction can
			// already find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object allocated above. The null argument array
			// means the constructor receives no arguments, which matches the ()V signature.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// A subclass implements both accessors. Java reaches them through getScanningMode and
		/// setScanningMode, and the runtime finds the native side through the handler method names
		/// given in each Register attribute.
		/// </summary>
		public abstract NativeSparkScanScanningMode ScanningMode { [Register ("getScanningMode", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningMode;", "GetGetScanningModeHandler")] get; [Register ("setScanningMode", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningMode;)V", "GetSetScanningMode_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningMode_Handler")] set; }

		/// <summary>
		/// Like ScanningMode, both accessors are abstract and map to getViewState and setViewState.
		/// Java's forceViewState is a separate entry point that reaches ForceViewState below, not
		/// this setter.
		/// </summary>
		public abstract NativeSparkScanViewState ViewState { [Register ("getViewState", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;", "GetGetViewStateHandler")] get; [Register ("setViewState", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;)V", "GetSetViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_Handler")] set; }

		/// <summary>
		/// Supplies the delegate for getScanningMode, and the runtime finds this method by the name
		/// in the getter's Register attribute, so both names must stay in step. The delegate takes
		/// the JNI environment and receiver handles and returns a handle, matching
		/// n_GetScanningMode.
		/// </summary>
		static Delegate GetGetScanningModeHandler ()
		{
			// The delegate is created only on the first call, and later calls return the same
			// cached instance.
			if (cb_getScanningMode == null)
				cb_getScanningMode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetScanningMode));
			return cb_getScanningMode;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='getScanningMode' and count(parameter)=0]"
		[Register ("getScanningMode", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningMode;", "GetGetScanningModeHandler")]
		static IntPtr n_GetScanningMode (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed subclass instance behind the Java receiver. DoNotTransfer leaves
			// ownership of native__this with the caller, because JNI releases that local reference
			// when the native call returns. The ! operator only silences the compiler and adds no
			// runtime check.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference to the mode object returned by the
			// override, and Java receives it as this method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ScanningMode);
		}

		/// <summary>
		/// Uses the same lazy pattern for setScanningMode, but this delegate also takes one object
		/// handle and returns nothing, matching n_SetScanningMode...'s three-pointer signature.
		/// </summary>
		static Delegate GetSetScanningMode_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningMode_Handler ()
		{
			if (cb_setScanningMode_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningMode_ == null)
				cb_setScanningMode_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningMode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetScanningMode_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningMode_));
			return cb_setScanningMode_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningMode_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='setScanningMode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanScanningMode']]"
		[Register ("setScanningMode", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningMode;)V", "GetSetScanningMode_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningMode_Handler")]
		static void n_SetScanningMode_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle is turned into its managed wrapper without taking ownership,
			// because it remains a local reference that belongs to the JNI call frame.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanScanningMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// If Java passed null, p0 is null here and the override's setter receives null
			// unchanged, since the ! operator performs no check.
			__this.ScanningMode = p0!;
		}

		/// <summary>
		/// Supplies the delegate for getViewState, built on first use and cached in cb_getViewState
		/// like the scanning-mode getter.
		/// </summary>
		static Delegate GetGetViewStateHandler ()
		{
			if (cb_getViewState == null)
				cb_getViewState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetViewState));
			return cb_getViewState;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='getViewState' and count(parameter)=0]"
		[Register ("getViewState", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;", "GetGetViewStateHandler")]
		static IntPtr n_GetViewState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the view-state object produced by the subclass
			// getter.
			return JNIEnv.ToLocalJniHandle (__this.ViewState);
		}

		/// <summary>
		/// Supplies the delegate for setViewState, which takes one object argument and returns
		/// nothing.
		/// </summary>
		static Delegate GetSetViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_Handler ()
		{
			if (cb_setViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_ == null)
				cb_setViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_));
			return cb_setViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='setViewState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanViewState']]"
		[Register ("setViewState", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;)V", "GetSetViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_Handler")]
		static void n_SetViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view-state argument is wrapped without ownership, for the same reason as in the
			// scanning-mode setter.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanViewState> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The value goes through the subclass setter. ForceViewState has its own Java method
			// and delegate, so an override may treat the two calls differently.
			__this.ViewState = p0!;
		}

		/// <summary>
		/// Supplies the delegate for addScanningModeListenerAsync, in which the listener arrives as
		/// the single object argument.
		/// </summary>
		static Delegate GetAddScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_Handler ()
		{
			if (cb_addScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_ == null)
				cb_addScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_));
			return cb_addScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='addScanningModeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanScanningModeHandlerListener']]"
		[Register ("addScanningModeListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningModeHandlerListener;)V", "GetAddScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_Handler")]
		static void n_AddScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is wrapped without taking ownership, and a null listener from
			// Java passes through as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanScanningModeHandlerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the override. The method returns void, so nothing here waits for a
			// result despite the name; any asynchronous work belongs to the implementation.
			__this.AddScanningModeListenerAsync (p0!);
		}

		/// <summary>
		/// Subclasses implement listener registration here. This class keeps no listener list
		/// itself, so both storing and later removing listeners depend on the override.
		/// </summary>
		[Register ("addScanningModeListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningModeHandlerListener;)V", "GetAddScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_Handler")]
		public abstract void AddScanningModeListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanScanningModeHandlerListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='createForTests' and count(parameter)=0]"
		[Register ("createForTests", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanStateMachine;", "")]
		static public unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine CreateForTests ()
		{
			// Calls the static Java factory createForTests with no arguments and wraps the object
			// it returns.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __result;
			// TransferLocalRef makes the wrapper take over the local reference from the static
			// call, so no reference is left dangling. If the Java method returned null, the !
			// operator would let the null through unchecked.
			__result = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (_members.StaticMethods.InvokeObjectMethod ("createForTests.()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanStateMachine;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			return __result;
		}

		/// <summary>
		/// Supplies the delegate for forceViewState, which has the same one-object, void shape as
		/// the setViewState delegate.
		/// </summary>
		static Delegate GetForceViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_Handler ()
		{
			if (cb_forceViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_ == null)
				cb_forceViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ForceViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_));
			return cb_forceViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='forceViewState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanViewState']]"
		[Register ("forceViewState", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;)V", "GetForceViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_Handler")]
		static void n_ForceViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The state argument is wrapped without ownership; null from Java stays null.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanViewState> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to ForceViewState rather than the ViewState setter. This wrapper gives the
			// two paths no different behavior itself; any difference comes from the subclass.
			__this.ForceViewState (p0!);
		}

		/// <summary>
		/// Subclasses implement the forced state change here; Java calls to forceViewState arrive
		/// through the n_ method above.
		/// </summary>
		[Register ("forceViewState", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;)V", "GetForceViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_Handler")]
		public abstract void ForceViewState (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanViewState p0);

		/// <summary>
		/// This callback and the five that follow share one shape, with no arguments and no result,
		/// so each delegate takes only the environment and receiver handles.
		/// </summary>
		static Delegate GetOnCameraSwitchButtonTappedHandler ()
		{
			if (cb_onCameraSwitchButtonTapped == null)
				cb_onCameraSwitchButtonTapped = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnCameraSwitchButtonTapped));
			return cb_onCameraSwitchButtonTapped;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='onCameraSwitchButtonTapped' and count(parameter)=0]"
		[Register ("onCameraSwitchButtonTapped", "()V", "GetOnCameraSwitchButtonTappedHandler")]
		static void n_OnCameraSwitchButtonTapped (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver is the only value to convert, since the Java callback carries no
			// arguments.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the managed override runs. This class keeps no per-instance state of its own,
			// so nothing else changes here.
			__this.OnCameraSwitchButtonTapped ();
		}

		/// <summary>
		/// Subclasses decide what a tap on the camera switch control does; the base class supplies
		/// no default.
		/// </summary>
		[Register ("onCameraSwitchButtonTapped", "()V", "GetOnCameraSwitchButtonTappedHandler")]
		public abstract void OnCameraSwitchButtonTapped ();

		/// <summary>
		/// Supplies the delegate for onScanningBehaviorButtonTapped, built once and then reused
		/// from cb_onScanningBehaviorButtonTapped.
		/// </summary>
		static Delegate GetOnScanningBehaviorButtonTappedHandler ()
		{
			if (cb_onScanningBehaviorButtonTapped == null)
				cb_onScanningBehaviorButtonTapped = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnScanningBehaviorButtonTapped));
			return cb_onScanningBehaviorButtonTapped;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='onScanningBehaviorButtonTapped' and count(parameter)=0]"
		[Register ("onScanningBehaviorButtonTapped", "()V", "GetOnScanningBehaviorButtonTappedHandler")]
		static void n_OnScanningBehaviorButtonTapped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the tap unchanged; any state change follows from the override's own logic.
			__this.OnScanningBehaviorButtonTapped ();
		}

		/// <summary>
		/// Subclasses implement the scanning-behavior button reaction.
		/// </summary>
		[Register ("onScanningBehaviorButtonTapped", "()V", "GetOnScanningBehaviorButtonTappedHandler")]
		public abstract void OnScanningBehaviorButtonTapped ();

		/// <summary>
		/// Supplies the delegate for onTargetModeButtonTapped, following the same no-argument, void
		/// pattern.
		/// </summary>
		static Delegate GetOnTargetModeButtonTappedHandler ()
		{
			if (cb_onTargetModeButtonTapped == null)
				cb_onTargetModeButtonTapped = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnTargetModeButtonTapped));
			return cb_onTargetModeButtonTapped;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='onTargetModeButtonTapped' and count(parameter)=0]"
		[Register ("onTargetModeButtonTapped", "()V", "GetOnTargetModeButtonTappedHandler")]
		static void n_OnTargetModeButtonTapped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the target-mode tap to the subclass.
			__this.OnTargetModeButtonTapped ();
		}

		/// <summary>
		/// Subclasses implement the target-mode button reaction; Java reaches it only through
		/// n_OnTargetModeButtonTapped.
		/// </summary>
		[Register ("onTargetModeButtonTapped", "()V", "GetOnTargetModeButtonTappedHandler")]
		public abstract void OnTargetModeButtonTapped ();

		/// <summary>
		/// Supplies the delegate for onTorchButtonTapped, cached in cb_onTorchButtonTapped after
		/// the first request.
		/// </summary>
		static Delegate GetOnTorchButtonTappedHandler ()
		{
			if (cb_onTorchButtonTapped == null)
				cb_onTorchButtonTapped = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnTorchButtonTapped));
			return cb_onTorchButtonTapped;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='onTorchButtonTapped' and count(parameter)=0]"
		[Register ("onTorchButtonTapped", "()V", "GetOnTorchButtonTappedHandler")]
		static void n_OnTorchButtonTapped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the torch tap to the subclass without converting any value besides the
			// receiver.
			__this.OnTorchButtonTapped ();
		}

		/// <summary>
		/// Subclasses implement the torch button reaction.
		/// </summary>
		[Register ("onTorchButtonTapped", "()V", "GetOnTorchButtonTappedHandler")]
		public abstract void OnTorchButtonTapped ();

		/// <summary>
		/// Supplies the delegate for onZoomIn. Zoom in and zoom out have separate delegates and
		/// overrides, so each direction can be handled on its own.
		/// </summary>
		static Delegate GetOnZoomInHandler ()
		{
			if (cb_onZoomIn == null)
				cb_onZoomIn = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnZoomIn));
			return cb_onZoomIn;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='onZoomIn' and count(parameter)=0]"
		[Register ("onZoomIn", "()V", "GetOnZoomInHandler")]
		static void n_OnZoomIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the zoom-in request with no step size or level; the override decides how
			// far to change the zoom.
			__this.OnZoomIn ();
		}

		[Register ("onZoomIn", "()V", "GetOnZoomInHandler")]
		public abstract void OnZoomIn ();

		/// <summary>
		/// Supplies the delegate for onZoomOut, the counterpart of GetOnZoomInHandler.
		/// </summary>
		static Delegate GetOnZoomOutHandler ()
		{
			if (cb_onZoomOut == null)
				cb_onZoomOut = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnZoomOut));
			return cb_onZoomOut;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='onZoomOut' and count(parameter)=0]"
		[Register ("onZoomOut", "()V", "GetOnZoomOutHandler")]
		static void n_OnZoomOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the zoom-out request; like zoom in, it carries no amount.
			__this.OnZoomOut ();
		}

		/// <summary>
		/// Subclasses implement zooming out.
		/// </summary>
		[Register ("onZoomOut", "()V", "GetOnZoomOutHandler")]
		public abstract void OnZoomOut ();

		/// <summary>
		/// Supplies the delegate for removeScanningModeListenerAsync, which has the same
		/// one-object, void shape as the add method.
		/// </summary>
		static Delegate GetRemoveScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_Handler ()
		{
			if (cb_removeScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_ == null)
				cb_removeScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_));
			return cb_removeScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='removeScanningModeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanScanningModeHandlerListener']]"
		[Register ("removeScanningModeListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningModeHandlerListener;)V", "GetRemoveScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_Handler")]
		static void n_RemoveScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is wrapped without ownership. Whether it counts as the same
			// listener that was added earlier depends on how the implementation compares objects.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanScanningModeHandlerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards removal to the override. Nothing here checks that the listener was ever
			// added, so a remove without a matching add is left to the implementation.
			__this.RemoveScanningModeListenerAsync (p0!);
		}

		/// <summary>
		/// Subclasses implement listener removal here, as the counterpart of
		/// AddScanningModeListenerAsync.
		/// </summary>
		[Register ("removeScanningModeListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningModeHandlerListener;)V", "GetRemoveScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_Handler")]
		public abstract void RemoveScanningModeListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanScanningModeHandlerListener p0);

		/// <summary>
		/// Supplies the delegate for setToastPresenterDelegate, which takes one object argument.
		/// </summary>
		static Delegate GetSetToastPresenterDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastPresenterDelegate_Handler ()
		{
			if (cb_setToastPresenterDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastPresenterDelegate_ == null)
				cb_setToastPresenterDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastPresenterDelegate_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetToastPresenterDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastPresenterDelegate_));
			return cb_setToastPresenterDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastPresenterDelegate_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='setToastPresenterDelegate' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanToastPresenterDelegate']]"
		[Register ("setToastPresenterDelegate", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastPresenterDelegate;)V", "GetSetToastPresenterDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastPresenterDelegate_Handler")]
		static void n_SetToastPresenterDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastPresenterDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The presenter handle is wrapped without ownership, and a null from Java stays null.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the presenter to the subclass. This class keeps no copy, so later use of the
			// presenter depends on the override storing it.
			__this.SetToastPresenterDelegate (p0!);
		}

		/// <summary>
		/// Subclasses receive and keep the toast presenter delegate here.
		/// </summary>
		[Register ("setToastPresenterDelegate", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastPresenterDelegate;)V", "GetSetToastPresenterDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastPresenterDelegate_Handler")]
		public abstract void SetToastPresenterDelegate (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate p0);

		/// <summary>
		/// Supplies the delegate for setViewHandlerDelegate, using the same one-object, void
		/// pattern as the toast presenter setter.
		/// </summary>
		static Delegate GetSetViewHandlerDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewHandlerDelegate_Handler ()
		{
			if (cb_setViewHandlerDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewHandlerDelegate_ == null)
				cb_setViewHandlerDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewHandlerDelegate_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetViewHandlerDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewHandlerDelegate_));
			return cb_setViewHandlerDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewHandlerDelegate_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='setViewHandlerDelegate' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanViewHandlerDelegate']]"
		[Register ("setViewHandlerDelegate", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewHandlerDelegate;)V", "GetSetViewHandlerDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewHandlerDelegate_Handler")]
		static void n_SetViewHandlerDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewHandlerDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view-handler handle is wrapped without ownership, and a null from Java passes
			// through unchecked.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanViewHandlerDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the view handler to the subclass; as with the toast presenter, this class
			// stores nothing itself.
			__this.SetViewHandlerDelegate (p0!);
		}

		/// <summary>
		/// Subclasses receive and keep the view handler delegate here.
		/// </summary>
		[Register ("setViewHandlerDelegate", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewHandlerDelegate;)V", "GetSetViewHandlerDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewHandlerDelegate_Handler")]
		public abstract void SetViewHandlerDelegate (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanViewHandlerDelegate p0);

		/// <summary>
		/// Supplies the delegate for startManualFilterForLastScannedBarcodes, which has no
		/// arguments and no result.
		/// </summary>
		static Delegate GetStartManualFilterForLastScannedBarcodesHandler ()
		{
			if (cb_startManualFilterForLastScannedBarcodes == null)
				cb_startManualFilterForLastScannedBarcodes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_StartManualFilterForLastScannedBarcodes));
			return cb_startManualFilterForLastScannedBarcodes;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanStateMachine']/method[@name='startManualFilterForLastScannedBarcodes' and count(parameter)=0]"
		[Register ("startManualFilterForLastScannedBarcodes", "()V", "GetStartManualFilterForLastScannedBarcodesHandler")]
		static void n_StartManualFilterForLastScannedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the request without any barcode data. The override must work out which
			// barcodes were scanned last from its own state.
			__this.StartManualFilterForLastScannedBarcodes ();
		}

		/// <summary>
		/// Subclasses implement the start of manual filtering; the base class supplies no behavior
		/// for it.
		/// </summary>
		[Register ("startManualFilterForLastScannedBarcodes", "()V", "GetStartManualFilterForLastScannedBarcodesHandler")]
		public abstract void StartManualFilterForLastScannedBarcodes ();

	}
}
