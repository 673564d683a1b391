/*
 * Wraps a Java object that implements the CameraBehaviorDelegate interface, and carries the
 * callbacks through which Java calls into a managed implementation of it. Outgoing calls: each
 * public method looks up its JNI method ID on first use against the object's class, puts argument
 * handles into a stack array with null becoming a null reference, and invokes the method on
 * Handle. Incoming calls: each Get…Handler builds and caches a delegate over the matching n_
 * method. That method resolves the managed target from the Java this pointer, wraps the arguments
 * without taking ownership, and calls the interface member. The constructor validates the handle
 * and keeps a global class reference until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior
{
	[Register ("com/evsanix/datacapture/core/internal/module/source/camera/behavior/CameraBehaviorDelegate", DoNotGenerateAcw=true)]
	internal class ICameraBehaviorDelegateInvoker : global::Java.Lang.Object, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate {

		/// <summary>
		/// Peer table for the interface itself. Validate uses it for the instance check, and
		/// ThresholdType reports its managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/camera/behavior/CameraBehaviorDelegate", typeof (ICameraBehaviorDelegateInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not to the interface.
		/// All method IDs below are looked up on it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's class handle, used only to check that an incoming handle implements the
		/// interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's concrete class, so base-class lookups run against what the Java
		/// object actually is.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw handle into the managed interface type. The transfer value decides whether
		/// the local reference is taken over or left with the caller.
		/// </summary>
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so it runs before the handle is bound. A
		/// handle whose object does not implement the interface fails here with an
		/// InvalidCastException naming both class names, rather than producing a wrapper whose
		/// calls fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.internal.module.source.camera.behavior.CameraBehaviorDelegate"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted at most once. Zeroing it makes a repeated Dispose skip
		/// the delete, and the base object is disposed only after the reference is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraBehaviorDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within the current JNI
			// frame. It is promoted to a global reference so later calls on other frames can use
			// it, and the local one is freed so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of a(CameraSettings, Runnable). It is null
		/// until the handler is first requested and is reused after that.
		/// </summary>
		static Delegate? cb_a_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate through JNINativeWrapper on the first request, so the n_ method can
		/// be called from Java. Every later request returns the same delegate.
		/// </summary>
		static Delegate GetA_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_Handler ()
		{
			if (cb_a_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_ is null)
				cb_a_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_A_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_);
			return cb_a_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. DoNotTransfer is used because the argument
		/// references belong to the Java caller's frame. The null-forgiving operators pass any null
		/// argument straight through to the managed implementation.
		/// </summary>
		static void n_A_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Source.CameraSettings? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.A (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID resolved on this wrapper's class_ref at first use. It is kept per instance
		/// because wrappers around different concrete classes may resolve different IDs.
		/// </summary>
		IntPtr id_a_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_;
		/// <summary>
		/// Overloads of "a" on the Java side differ only by signature string. For example,
		/// A(settings, null) sends settings' handle and a null reference for the Runnable.
		/// </summary>
		public unsafe void A (global::Evsanix.DataCapture.Core.Source.CameraSettings? p0, global::Java.Lang.IRunnable? p1)
		{
			if (id_a_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_a_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "a", "(Lcom/evsanix/datacapture/core/source/CameraSettings;Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_a_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_, __args);
		}

		/// <summary>
		/// Cached delegate for Java's a(TorchListener), built on first request.
		/// </summary>
		static Delegate? cb_a_Lcom_evsanix_datacapture_core_source_TorchListener_;
#pragma warning disable 0169
		static Delegate GetA_Lcom_evsanix_datacapture_core_source_TorchListener_Handler ()
		{
			if (cb_a_Lcom_evsanix_datacapture_core_source_TorchListener_ is null)
				cb_a_Lcom_evsanix_datacapture_core_source_TorchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_A_Lcom_evsanix_datacapture_core_source_TorchListener_);
			return cb_a_Lcom_evsanix_datacapture_core_source_TorchListener_;
		}

		/// <summary>
		/// Wraps the listener without taking its reference and forwards it to the single-argument A
		/// overload.
		/// </summary>
		static void n_A_Lcom_evsanix_datacapture_core_source_TorchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Source.ITorchListener? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.ITorchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.A (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID field because this "a" overload has its own signature and therefore its own
		/// method ID.
		/// </summary>
		IntPtr id_a_Lcom_evsanix_datacapture_core_source_TorchListener_;
		/// <summary>
		/// Passes the listener's handle, or a null reference, to the Java method a that takes a
		/// TorchListener.
		/// </summary>
		public unsafe void A (global::Evsanix.DataCapture.Core.Source.ITorchListener? p0)
		{
			if (id_a_Lcom_evsanix_datacapture_core_source_TorchListener_ == IntPtr.Zero)
				id_a_Lcom_evsanix_datacapture_core_source_TorchListener_ = JNIEnv.GetMethodID (class_ref, "a", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_a_Lcom_evsanix_datacapture_core_source_TorchListener_, __args);
		}

		/// <summary>
		/// Cached delegate for a(TorchState, Function0), whose second argument is a Kotlin
		/// zero-argument function object.
		/// </summary>
		static Delegate? cb_a_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_;
#pragma warning disable 0169
		static Delegate GetA_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_Handler ()
		{
			if (cb_a_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_ is null)
				cb_a_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_A_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_);
			return cb_a_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_;
		}

		/// <summary>
		/// Same path as the other incoming calls: both arguments are wrapped as borrowed
		/// references, then the two-argument TorchState overload of A is called.
		/// </summary>
		static void n_A_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Source.TorchState? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction0? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.A (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_a_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_;
		/// <summary>
		/// The Kotlin function object crosses as an ordinary Java object handle. For example,
		/// A(state, fn) sends state's handle followed by fn's handle.
		/// </summary>
		public unsafe void A (global::Evsanix.DataCapture.Core.Source.TorchState? p0, global::Kotlin.Jvm.Functions.IFunction0? p1)
		{
			if (id_a_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
				id_a_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "a", "(Lcom/evsanix/datacapture/core/source/TorchState;Lkotlin/jvm/functions/Function0;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_a_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_, __args);
		}

		/// <summary>
		/// Cached delegate for Java's b(), the only callback here that returns a value.
		/// </summary>
		static Delegate? cb_b;
#pragma warning disable 0169
		static Delegate GetBHandler ()
		{
			if (cb_b is null)
				cb_b = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B);
			return cb_b;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed TorchState result into a new local reference, which
		/// becomes the value Java receives. A null result becomes a null handle.
		/// </summary>
		static IntPtr n_B (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.B ());
		}
#pragma warning restore 0169

		IntPtr id_b;
		/// <summary>
		/// CallObjectMethod returns a local reference. TransferLocalRef makes the returned wrapper
		/// its owner, so it is released with the wrapper and not left in the current frame.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Source.TorchState B ()
		{
			if (id_b == IntPtr.Zero)
				id_b = JNIEnv.GetMethodID (class_ref, "b", "()Lcom/evsanix/datacapture/core/source/TorchState;");
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (JNIEnv.CallObjectMethod (Handle, id_b), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for Java's b(TorchListener), built on first request.
		/// </summary>
		static Delegate? cb_b_Lcom_evsanix_datacapture_core_source_TorchListener_;
#pragma warning disable 0169
		static Delegate GetB_Lcom_evsanix_datacapture_core_source_TorchListener_Handler ()
		{
			if (cb_b_Lcom_evsanix_datacapture_core_source_TorchListener_ is null)
				cb_b_Lcom_evsanix_datacapture_core_source_TorchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_B_Lcom_evsanix_datacapture_core_source_TorchListener_);
			return cb_b_Lcom_evsanix_datacapture_core_source_TorchListener_;
		}

		/// <summary>
		/// Wraps the incoming listener as a borrowed reference and calls the listener overload of
		/// B.
		/// </summary>
		static void n_B_Lcom_evsanix_datacapture_core_source_TorchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Source.ITorchListener? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.ITorchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.B (p0!);
		}
#pragma warning restore 0169

		IntPtr id_b_Lcom_evsanix_datacapture_core_source_TorchListener_;
		/// <summary>
		/// Resolved separately from b() because the signature differs, even though the Java name is
		/// the same.
		/// </summary>
		public unsafe void B (global::Evsanix.DataCapture.Core.Source.ITorchListener? p0)
		{
			if (id_b_Lcom_evsanix_datacapture_core_source_TorchListener_ == IntPtr.Zero)
				id_b_Lcom_evsanix_datacapture_core_source_TorchListener_ = JNIEnv.GetMethodID (class_ref, "b", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_b_Lcom_evsanix_datacapture_core_source_TorchListener_, __args);
		}

		/// <summary>
		/// Cached delegate for Java's c(TorchListener).
		/// </summary>
		static Delegate? cb_c_Lcom_evsanix_datacapture_core_source_TorchListener_;
#pragma warning disable 0169
		static Delegate GetC_Lcom_evsanix_datacapture_core_source_TorchListener_Handler ()
		{
			if (cb_c_Lcom_evsanix_datacapture_core_source_TorchListener_ is null)
				cb_c_Lcom_evsanix_datacapture_core_source_TorchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_C_Lcom_evsanix_datacapture_core_source_TorchListener_);
			return cb_c_Lcom_evsanix_datacapture_core_source_TorchListener_;
		}

		/// <summary>
		/// Same borrowed-reference pattern, forwarding to C.
		/// </summary>
		static void n_C_Lcom_evsanix_datacapture_core_source_TorchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Source.ITorchListener? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.ITorchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.C (p0!);
		}
#pragma warning restore 0169

		IntPtr id_c_Lcom_evsanix_datacapture_core_source_TorchListener_;
		/// <summary>
		/// Looks up "c" once per wrapper, then calls it with the listener handle or a null
		/// reference.
		/// </summary>
		public unsafe void C (global::Evsanix.DataCapture.Core.Source.ITorchListener? p0)
		{
			if (id_c_Lcom_evsanix_datacapture_core_source_TorchListener_ == IntPtr.Zero)
				id_c_Lcom_evsanix_datacapture_core_source_TorchListener_ = JNIEnv.GetMethodID (class_ref, "c", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_c_Lcom_evsanix_datacapture_core_source_TorchListener_, __args);
		}

		/// <summary>
		/// Cached delegate for Java's d(TorchListener).
		/// </summary>
		static Delegate? cb_d_Lcom_evsanix_datacapture_core_source_TorchListener_;
#pragma warning disable 0169
		static Delegate GetD_Lcom_evsanix_datacapture_core_source_TorchListener_Handler ()
		{
			if (cb_d_Lcom_evsanix_datacapture_core_source_TorchListener_ is null)
				cb_d_Lcom_evsanix_datacapture_core_source_TorchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_D_Lcom_evsanix_datacapture_core_source_TorchListener_);
			return cb_d_Lcom_evsanix_datacapture_core_source_TorchListener_;
		}

		/// <summary>
		/// Same borrowed-reference pattern, forwarding to D.
		/// </summary>
		static void n_D_Lcom_evsanix_datacapture_core_source_TorchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Source.ITorchListener? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.ITorchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.D (p0!);
		}
#pragma warning restore 0169

		IntPtr id_d_Lcom_evsanix_datacapture_core_source_TorchListener_;
		/// <summary>
		/// Looks up "d" once per wrapper, then calls it with the listener handle or a null
		/// reference.
		/// </summary>
		public unsafe void D (global::Evsanix.DataCapture.Core.Source.ITorchListener? p0)
		{
			if (id_d_Lcom_evsanix_datacapture_core_source_TorchListener_ == IntPtr.Zero)
				id_d_Lcom_evsanix_datacapture_core_source_TorchListener_ = JNIEnv.GetMethodID (class_ref, "d", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_d_Lcom_evsanix_datacapture_core_source_TorchListener_, __args);
		}
	}
}
