/*
 * Bridges the Java listener interface in both directions. When Java hands over a listener that has
 * no managed implementation, this wrapper checks its class and keeps a global reference to that
 * class. Each interface method then looks up its Java method ID once and calls it with the
 * arguments' handles. For a managed listener registered with Java, each handler getter builds and
 * caches a delegate to a static n_ method. That method wraps the raw handles as managed objects
 * without taking ownership and forwards the call. Dispose releases the global class reference
 * before the base wrapper is torn down.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source {
	/// <summary>
	/// Calls a Java-side FrameSourceListener, and holds the connectors through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/FrameSourceListener", DoNotGenerateAcw=true)]
	internal class IFrameSourceListenerInvoker : global::Java.Lang.Object, IFrameSourceListener {
		/// <summary>
		/// Used for the interface's Java class and the managed peer type only. Calls below go
		/// through class_ref and JNIEnv rather than its method tables.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FrameSourceListener", typeof (IFrameSourceListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface. Method IDs
		/// are looked up on it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own Java class; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the runtime class in class_ref rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException before the wrapper is set up. The message
		/// names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.source.FrameSourceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted and then zeroed, so a second Dispose skips the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFrameSourceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference valid only in the current JNI frame. It is
			// promoted to a global one for later calls and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Starts null and is filled on the first handler request. Every later request returns the
		/// same delegate.
		/// </summary>
		static Delegate? cb_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter when it binds the Java onFrameOutput of a managed
		/// listener. The cast fixes the delegate shape to n_'s four IntPtr parameters and void
		/// return.
		/// </summary>
		static Delegate GetOnFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_frame)
		{
			// GetObject finds the managed listener bound to native__this. source and frame come
			// back null when Java passes null.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSourceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (native_source, JniHandleOwnership.DoNotTransfer);
			var frame = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frame, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation, which must not hold on to the borrowed
			// wrappers past this call unless it keeps its own references.
			__this.OnFrameOutput (source, frame);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first outgoing call resolves it from class_ref. It is then reused for
		/// this instance.
		/// </summary>
		IntPtr id_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnFrameOutput (global::Evsanix.DataCapture.Core.Source.IFrameSource source, global::Evsanix.DataCapture.Core.Data.IFrameData frame)
		{
			if (id_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onFrameOutput", "(Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [2];
			// Each argument crosses as its Java handle, with null sent as zero.
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JValue (frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
			// CallVoidMethod dispatches virtually, so the Java object's own onFrameOutput runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the frame-output handler, using the one-handle delegate shape for a
		/// jnienv, this and source.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			// Only the source is wrapped here, borrowed without transfer like the frame-output
			// handler's arguments.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSourceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (native_source, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (source);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_;
		/// <summary>
		/// Resolves the method ID on first use, then calls Java with the source handle or zero.
		/// </summary>
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Core.Source.IFrameSource source)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_, __args);
		}

		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern, bound to the Java onObservationStopped of a managed
		/// listener.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSourceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (native_source, JniHandleOwnership.DoNotTransfer);
			// Forwards the stop to the managed implementation with the borrowed source wrapper.
			__this.OnObservationStopped (source);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_;
		/// <summary>
		/// Mirrors OnObservationStarted: one ID lookup per instance, then a virtual void call with
		/// one handle.
		/// </summary>
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Core.Source.IFrameSource source)
		{
			if (id_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_, __args);
		}

		static Delegate? cb_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the two-handle delegate shape, since the callback carries both the source and the
		/// new state.
		/// </summary>
		static Delegate GetOnStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler ()
		{
			if (cb_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ == null)
				cb_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_);
			return cb_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_newState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSourceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (native_source, JniHandleOwnership.DoNotTransfer);
			// The state handle is wrapped as a FrameSourceState peer, also borrowed without
			// transfer.
			var newState = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (native_newState, JniHandleOwnership.DoNotTransfer);
			__this.OnStateChanged (source, newState);
		}
#pragma warning restore 0169

		IntPtr id_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
		/// <summary>
		/// Sends the source and the state constant's handles to Java, null as zero, after resolving
		/// the method ID once per instance.
		/// </summary>
		public unsafe void OnStateChanged (global::Evsanix.DataCapture.Core.Source.IFrameSource source, global::Evsanix.DataCapture.Core.Source.FrameSourceState newState)
		{
			if (id_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ == IntPtr.Zero)
				id_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_, __args);
		}
	}
}
