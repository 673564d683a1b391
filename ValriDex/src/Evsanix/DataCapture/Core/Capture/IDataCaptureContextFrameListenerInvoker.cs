/*
 * Bridges the frame listener in both directions. When managed code holds a listener implemented in
 * Java, each public method looks up its Java method ID once on the object's own class and calls it
 * with the handles of its arguments. When a managed class implements the listener, the static
 * handler getters named in the interface's Register attributes each build and cache one delegate
 * to an n_ method. That method finds the managed object behind the Java reference and calls it.
 * Each instance owns class_ref from construction until Dispose, and every method ID is looked up
 * through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture {
	/// <summary>
	/// Calls a Java-side DataCaptureContextFrameListener, and holds the connectors through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener", DoNotGenerateAcw=true)]
	internal class IDataCaptureContextFrameListenerInvoker : global::Java.Lang.Object, IDataCaptureContextFrameListener {
		/// <summary>
		/// This static table is shared by all instances. Its peer type reference is the interface
		/// class that Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener", typeof (IDataCaptureContextFrameListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be any class that
		/// implements the listener. It backs ThresholdClass and every GetMethodID call, and is zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base type the object's concrete class, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the Java interface throws InvalidCastException before the peer is set up. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.capture.DataCaptureContextFrameListener"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted once and then zeroed, so a second Dispose skips the
		/// delete. The base Dispose runs after it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataCaptureContextFrameListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only until the current native
			// frame returns. Promoting it to a global reference keeps it usable for this
			// instance's lifetime, and the local copy is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static field holds one delegate for every registration and keeps it reachable while
		/// Java can still call it.
		/// </summary>
		static Delegate? cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime resolves this getter by the name written in the interface's Register
		/// attribute when it registers a managed implementation. The cast type must fit the
		/// matching n_ method: env, this, two object references and no result.
		/// </summary>
		static Delegate GetOnFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_frameData)
		{
			// Looks up the managed object that implements the listener for the Java this
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the caller's references untouched, and a null Java argument
			// arrives as a null managed one.
			var dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			var frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameProcessingStarted (dataCaptureContext, frameData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance. Because it is looked up on class_ref, it belongs to the
		/// object's concrete class, and it stays zero until the first call.
		/// </summary>
		IntPtr id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnFrameProcessingStarted (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			if (id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onFrameProcessingStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// The argument array lives on the stack for this call only.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument crosses as a Java null; otherwise the peer's existing handle
			// is passed and no new reference is made.
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			__args [1] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// CallVoidMethod dispatches virtually, so the Java object's own implementation runs,
			// and control returns here only after it finishes.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		static Delegate? cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Works like the start handler but for onFrameProcessingFinished. The delegate is made on
		/// the first request and reused on every later one.
		/// </summary>
		static Delegate GetOnFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_frameData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			var frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			// The context and frame data are wrapped the same way as for the start callback before
			// the managed listener sees them.
			__this.OnFrameProcessingFinished (dataCaptureContext, frameData);
		}
#pragma warning restore 0169

		IntPtr id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnFrameProcessingFinished (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// The first call on an instance pays for the lookup; later calls reuse the ID stored
			// in the field above.
			if (id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onFrameProcessingFinished", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			__args [1] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
#pragma warning disable 0169
		/// <summary>
		/// One-reference shape: the cast type takes env, this and a single object reference, to
		/// match n_OnObservationStarted.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext)
		{
			// Only the context is wrapped, and the managed listener gets null if Java passed null.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (dataCaptureContext);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V");
			// One slot, because the Java signature takes only the context.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_, __args);
		}

		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached like the other handlers, for onObservationStopped.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (dataCaptureContext);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			// The lookup uses the exact Java name and signature, so a mismatch with the Java
			// interface shows up at the first call rather than at construction.
			if (id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			// Like the other three outbound calls, this returns nothing from Java.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_, __args);
		}
	}
}
