/*
 * Wraps a Java object that implements the TorchListener interface so managed code can call it, and
 * supplies the static entry point Java uses to reach a managed ITorchListener. The constructor
 * checks the handle's class and then keeps a global reference to that class. OnTorchStateChanged
 * uses this reference to look up its method ID once and cache it, and Dispose releases the
 * reference. Calls into Java pass the TorchState's handle. Calls from Java turn both raw handles
 * into managed peers without taking ownership of either.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source {
	/// <summary>
	/// Calls a Java-side TorchListener, and holds the connectors through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/TorchListener", DoNotGenerateAcw=true)]
	internal class ITorchListenerInvoker : global::Java.Lang.Object, ITorchListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/TorchListener", typeof (ITorchListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the
		/// constructor, deleted in Dispose, and is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle of the wrong Java type
		/// throws InvalidCastException and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.source.TorchListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose skips the delete instead
			// of freeing the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITorchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive the constructor,
			// and the local reference is freed right after.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapping delegate on the first request and stores it in the static field, so
		/// every later request returns the same instance.
		/// </summary>
		static Delegate GetOnTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_Handler ()
		{
			if (cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ == null)
				cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_);
			return cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			// DoNotTransfer leaves both JNI-owned handles untouched. The listener handle is taken
			// to map to a managed object, hence the null-forgiving operator, while a null state
			// handle simply yields a null state.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.ITorchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var state = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnTorchStateChanged (state);
		}
#pragma warning restore 0169

		IntPtr id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_;
		public unsafe void OnTorchStateChanged (global::Evsanix.DataCapture.Core.Source.TorchState state)
		{
			// The method ID is resolved against class_ref only on the first call on this instance
			// and reused afterwards.
			if (id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ == IntPtr.Zero)
				id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ = JNIEnv.GetMethodID (class_ref, "onTorchStateChanged", "(Lcom/evsanix/datacapture/core/source/TorchState;)V");
			JValue* __args = stackalloc JValue [1];
			// A null state reaches Java as a null reference rather than failing here.
			__args [0] = new JValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_, __args);
		}
	}
}
