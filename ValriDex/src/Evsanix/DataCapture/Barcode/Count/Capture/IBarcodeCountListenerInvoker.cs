/*
 * Links .NET and Java in both directions for the count listener. Calls from .NET go through the
 * public On* methods, which look up the Java method ID on first use against the object's runtime
 * class and pass the handles with CallVoidMethod. Calls from Java arrive at the static n_*
 * methods, whose delegates are built lazily by the Get*Handler connectors. Each n_* method wraps
 * the raw handles as managed objects without taking ownership and forwards to the managed
 * listener. Each instance holds one global class reference, released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture {
	/// <summary>
	/// Calls a Java-side BarcodeCountListener, and holds the connectors through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCountListenerInvoker : global::Java.Lang.Object, IBarcodeCountListener {
		/// <summary>
		/// Binds the invoker to the listener interface's Java name; its type handle is what
		/// Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener", typeof (IBarcodeCountListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not the interface;
		/// method IDs are looked up on it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class from the cached peer members, used only for the instance check in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the cached peer members to the base type for its own JNI lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class, so the base type resolves members against what the object
		/// really is.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong type is rejected before
		/// any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the actual Java class and the interface, for example when a handle
			// to an unrelated object is wrapped as a listener.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.count.capture.BarcodeCountListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base disposes the object handle; zeroing
		/// it makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base argument, then the class reference is created from
		/// the now-valid handle.
		/// </summary>
		public IBarcodeCountListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame. It is
			// promoted to a global reference for the invoker's lifetime, and the local one is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate shared by all instances; null until Java first asks for the onScan
		/// handler.
		/// </summary>
		static Delegate? cb_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the connector string in IBarcodeCountListener, not from C#.
		/// JNINativeWrapper.CreateDelegate wraps n_OnScan so managed exceptions are handled before
		/// control returns to Java, and the cast picks the delegate type that matches its native
		/// signature.
		/// </summary>
		static Delegate GetOnScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCount, IntPtr native_session, IntPtr native_frameData)
		{
			// Resolves the managed object Java is calling; the ! only quiets the nullable
			// analysis, so a missing peer would fail at the OnScan call.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle becomes a null argument, so implementations must accept nulls for all
			// three parameters.
			var barcodeCount = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount> (native_barcodeCount, JniHandleOwnership.DoNotTransfer);
			var session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession> (native_session, JniHandleOwnership.DoNotTransfer);
			var frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnScan (barcodeCount, session, frameData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where zero means not looked up yet. Each invoker looks it
		/// up against its own class_ref, so different implementing classes get their own IDs.
		/// </summary>
		IntPtr id_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		/// <summary>
		/// Calls the Java object's onScan virtually through JNI, so the Java implementation's
		/// override runs.
		/// </summary>
		public unsafe void OnScan (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount barcodeCount, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			if (id_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onScan", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Three slots in parameter order; null wrappers are sent as Java null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeCount == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCount).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// Uses this wrapper's handle as the receiver; a Java exception thrown by onScan is
			// raised by CallVoidMethod as a managed exception.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Cached delegate for onSessionUpdated; it follows the same lazy pattern and shared scope
		/// as the onScan one.
		/// </summary>
		static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same three-reference delegate type as onScan because the Java signatures match.
		/// </summary>
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCount, IntPtr native_session, IntPtr native_frameData)
		{
			// Same wrapping as n_OnScan: borrowed handles and pass-through nulls, followed by a
			// direct call on the managed listener.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCount = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount> (native_barcodeCount, JniHandleOwnership.DoNotTransfer);
			var session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession> (native_session, JniHandleOwnership.DoNotTransfer);
			var frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionUpdated (barcodeCount, session, frameData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up once per invoker, like the onScan ID.
		/// </summary>
		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount barcodeCount, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeCount == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCount).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// Same receiver and argument order as the Java signature string above it.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Delegate cache for onObservationStarted, filled on the first connector call.
		/// </summary>
		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
#pragma warning disable 0169
		/// <summary>
		/// Single-reference delegate type, matching the one BarcodeCount parameter after the
		/// environment and receiver pointers.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCount = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount> (native_barcodeCount, JniHandleOwnership.DoNotTransfer);
			// Only the mode is forwarded; Java passes no session or frame for this callback.
			__this.OnObservationStarted (barcodeCount);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount barcodeCount)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V");
			// One slot; a null mode is sent as Java null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeCount == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCount).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_, __args);
		}

		/// <summary>
		/// Delegate cache for onObservationStopped, mirroring the started callback.
		/// </summary>
		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
#pragma warning disable 0169
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCount)
		{
			// Wraps the receiver and mode as in the started handler before forwarding.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCount = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount> (native_barcodeCount, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (barcodeCount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnObservationStopped call on this invoker.
		/// </summary>
		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount barcodeCount)
		{
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeCount == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCount).Handle);
			// Completes the call to Java's onObservationStopped with the mode as its only
			// argument.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_, __args);
		}
	}
}
