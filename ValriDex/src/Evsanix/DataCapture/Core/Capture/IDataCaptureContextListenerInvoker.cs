/*
 * Connects the context listener to Java in both directions for six callbacks. Outbound, each
 * public method finds its Java method ID on the wrapped object's class the first time it runs,
 * then calls it with the handles of its arguments, so a listener implemented in Java can be driven
 * from managed code. Inbound, the runtime asks each static handler getter named in the interface's
 * Register attributes for a cached delegate to an n_ method. That method maps the JNI references
 * to managed peers and calls the managed listener. Construction validates the handle and takes a
 * global class reference that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture {
	/// <summary>
	/// Calls a Java-side DataCaptureContextListener, and holds the connectors through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContextListener", DoNotGenerateAcw=true)]
	internal class IDataCaptureContextListenerInvoker : global::Java.Lang.Object, IDataCaptureContextListener {
		/// <summary>
		/// Shared by all instances. Validate uses it through java_class_ref, and so do the
		/// JniPeerMembers and ThresholdType overrides.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextListener", typeof (IDataCaptureContextListenerInvoker));

		/// <summary>
		/// Per-instance global reference to the wrapped object's concrete Java class; it is zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// This interface class reference belongs to _members; unlike class_ref, this class never
		/// deletes it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base type the concrete class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Evaluated inside the base constructor call, so a handle whose Java object is not a
		/// listener is refused with InvalidCastException before this peer takes it. For a plain
		/// Java object, the message gives that object's class name and the expected listener class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.capture.DataCaptureContextListener"));
			return handle;
		}

		/// <summary>
		/// class_ref is released once and zeroed, so calling Dispose again does not delete the
		/// global reference twice. The base class then handles the object's own reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The runtime passes the handle and the transfer mode when it wraps a Java listener for
		/// managed use.
		/// </summary>
		public IDataCaptureContextListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lasts only until the current native frame returns.
			// NewGlobalRef keeps a copy for the lifetime of this instance, and deleting the local
			// one right away stops local references from piling up when many invokers are made.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Set on first use and then reused. The static field keeps the delegate reachable while
		/// Java can still call it.
		/// </summary>
		static Delegate? cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime resolves this getter by the name in the Register attribute on
		/// IDataCaptureContextListener.OnFrameSourceChanged when it registers a managed
		/// implementation. The delegate is made once and returned on every later request. The cast
		/// type must fit n_OnFrameSourceChanged: env, this and two object references, with no
		/// result.
		/// </summary>
		static Delegate GetOnFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_Handler ()
		{
			if (cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_ == null)
				cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_);
			return cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_frameSource)
		{
			// The managed listener is the peer the runtime finds for the Java this reference.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			// The source is wrapped as IFrameSource, and a Java null becomes a null argument.
			var frameSource = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (native_frameSource, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameSourceChanged (dataCaptureContext, frameSource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method has not yet been looked up on this object's class.
		/// </summary>
		IntPtr id_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_;
		public unsafe void OnFrameSourceChanged (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Source.IFrameSource frameSource)
		{
			// The lookup is made on class_ref, the concrete class, by exact name and signature, so
			// any change to either must match the Java interface.
			if (id_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_ == IntPtr.Zero)
				id_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNIEnv.GetMethodID (class_ref, "onFrameSourceChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/source/FrameSource;)V");
			// Two argument slots, on the stack for this call only.
			JValue* __args = stackalloc JValue [2];
			// A null argument becomes a Java null; a non-null one passes the handle its peer
			// already owns, so no new reference is created.
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			__args [1] = new JValue (frameSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameSource).Handle);
			// Virtual dispatch on the wrapped object runs the Java implementation of
			// onFrameSourceChanged.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_, __args);
		}

		static Delegate? cb_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
#pragma warning disable 0169
		/// <summary>
		/// Same two-reference delegate shape as the frame source handler; only the target n_ method
		/// and the Java method name differ.
		/// </summary>
		static Delegate GetOnModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_Handler ()
		{
			if (cb_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ == null)
				cb_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_);
			return cb_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_mode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			// The mode is wrapped as the IDataCaptureMode interface, whatever Java class
			// implements it.
			var mode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.OnModeAdded (dataCaptureContext, mode);
		}
#pragma warning restore 0169

		IntPtr id_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
		public unsafe void OnModeAdded (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode mode)
		{
			// The ID is found on first use and kept for every later OnModeAdded on this instance.
			if (id_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ == IntPtr.Zero)
				id_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ = JNIEnv.GetMethodID (class_ref, "onModeAdded", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			// A null mode reaches Java as null.
			__args [1] = new JValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_, __args);
		}

		static Delegate? cb_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
#pragma warning disable 0169
		/// <summary>
		/// Built and cached the same way for onModeRemoved; the delegate type matches the two
		/// references of n_OnModeRemoved.
		/// </summary>
		static Delegate GetOnModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_Handler ()
		{
			if (cb_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ == null)
				cb_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_);
			return cb_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_mode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			var mode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			// The wrapped context and mode go straight to the managed listener, and this method
			// adds no checks of its own.
			__this.OnModeRemoved (dataCaptureContext, mode);
		}
#pragma warning restore 0169

		IntPtr id_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
		public unsafe void OnModeRemoved (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode mode)
		{
			// Looked up once per instance on the concrete class, like the mode-added ID.
			if (id_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ == IntPtr.Zero)
				id_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ = JNIEnv.GetMethodID (class_ref, "onModeRemoved", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			// The removed mode's handle is passed as it is, or zero for null.
			__args [1] = new JValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_, __args);
		}

		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
#pragma warning disable 0169
		/// <summary>
		/// One-reference delegate shape, for onObservationStarted on this listener.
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
			// Only the context needs wrapping for this callback.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (dataCaptureContext);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			// Looked up on first use; this ID is separate from the frame listener's because it is
			// found on this object's class.
			if (id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V");
			JValue* __args = stackalloc JValue [1];
			// One argument slot, holding only the context handle or zero.
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_, __args);
		}

		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
#pragma warning disable 0169
		/// <summary>
		/// Cached like the start handler, but pointing at n_OnObservationStopped.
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
			// Wraps the context with DoNotTransfer, so the Java caller keeps its reference.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (dataCaptureContext);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			// Lazy lookup by the exact Java name and signature, stored for later calls.
			if (id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_, __args);
		}

		static Delegate? cb_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Two-reference shape, for the status callback: env, this, the context and the status.
		/// </summary>
		static Delegate GetOnStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_Handler ()
		{
			if (cb_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_ == null)
				cb_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_);
			return cb_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			// The status is wrapped as a ContextStatus peer, and DoNotTransfer leaves the
			// reference with the Java caller.
			var status = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.ContextStatus> (native_status, JniHandleOwnership.DoNotTransfer);
			__this.OnStatusChanged (dataCaptureContext, status);
		}
#pragma warning restore 0169

		IntPtr id_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_;
		public unsafe void OnStatusChanged (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Common.ContextStatus status)
		{
			// Found once per instance on class_ref and reused after that.
			if (id_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_ == IntPtr.Zero)
				id_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_ = JNIEnv.GetMethodID (class_ref, "onStatusChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/common/ContextStatus;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			// A null status crosses as a Java null.
			__args [1] = new JValue (status == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
			// Like the others, the last outbound call passes both handles as they are and returns
			// nothing.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_, __args);
		}
	}
}
