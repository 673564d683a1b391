/*
 * Implements IBarcodeCaptureListener over a Java object that already implements the interface, and
 * carries the static connectors for calls in the other direction. Managed calls go down through
 * OnBarcodeScanned and its siblings: each resolves a method ID once against the object's own
 * class, packs the arguments into a stack array and makes a virtual JNI call. Java calls come up
 * through the n_ methods, which the runtime binds through the Get…Handler delegates named in the
 * interface's Register attributes. Those methods wrap the raw handles and dispatch to the managed
 * listener Java is holding. The class reference is taken in the constructor and released in
 * Dispose, so every outgoing call must happen between the two.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Capture {
	/// <summary>
	/// Calls a Java-side BarcodeCaptureListener, and holds the connectors through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCaptureListenerInvoker : global::Java.Lang.Object, IBarcodeCaptureListener {
		/// <summary>
		/// Keyed to the Java interface, so its peer type is the interface class that Validate
		/// checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", typeof (IBarcodeCaptureListenerInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; it is zero after
		/// Dispose, and every method ID lookup depends on it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the sealed wrappers, this reports the instance's own class held in class_ref, not
		/// the interface class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type is rejected
		/// before the base object takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to an object whose class does not implement the listener
			// throws, and the message carries that object's class name and the interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the zeroing below make a second Dispose a no-op for the class
			// reference, so the global reference is deleted at most once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// Runs last, which releases the object handle after the class reference and so
			// reverses the order of construction.
			base.Dispose (disposing);
		}

		public IBarcodeCaptureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within the current JNI
			// frame, so it is promoted to a global one before the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Freeing the local right away keeps repeated wrapper creation from filling the JNI
			// local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances: one delegate per method, built on the first request and reused
		/// for every later binding.
		/// </summary>
		static Delegate? cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		static Delegate GetOnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			// The cast picks the delegate type whose signature matches the n_ method, and
			// CreateDelegate wraps that method for calls arriving from native code.
			if (cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture, IntPtr native_session, IntPtr native_frameData)
		{
			// The listener Java calls is assumed to exist, hence the null-forgiving operator; the
			// three arguments carry no such assertion, so a null Java argument reaches the
			// listener as null.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves each reference owned by Java; the wrappers made here do not
			// take it over.
			var barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			var session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession> (native_session, JniHandleOwnership.DoNotTransfer);
			var frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnBarcodeScanned (barcodeCapture, session, frameData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Held per instance rather than statically, because the ID is looked up against this
		/// instance's class_ref, which can differ between wrapped objects.
		/// </summary>
		IntPtr id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// Resolved on the first call and then cached; the name and signature must match the
			// Java interface exactly for GetMethodID to find the method.
			if (id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Three stack slots, one per Java parameter, valid only for the duration of this call.
			JValue* __args = stackalloc JValue [3];
			// A null managed argument is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue (barcodeCapture == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// A virtual call, so the implementation in the object's own Java class runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Follows the same caching pattern as the scan callback, with its own delegate so the two
		/// connectors never share a handler.
		/// </summary>
		static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture, IntPtr native_session, IntPtr native_frameData)
		{
			// Mirrors the scan path; only the managed method invoked at the end differs.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			var session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession> (native_session, JniHandleOwnership.DoNotTransfer);
			var frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionUpdated (barcodeCapture, session, frameData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance for the same reason as the scan method ID.
		/// </summary>
		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeCapture == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// Forwards the session update to Java with arguments in signature order: capture, then
			// session, then frame data.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Single-argument callbacks use their own marshal delegate type, matching an n_ method
		/// that takes one reference after the environment and this pointers.
		/// </summary>
		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
#pragma warning disable 0169
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture)
		{
			// Only the capture is wrapped, because this event has no session or frame to convert.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (barcodeCapture);
		}
#pragma warning restore 0169

		/// <summary>
		/// One cached ID per callback method keeps the four lookups independent of one another.
		/// </summary>
		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V");
			// One slot is enough, since the Java method takes only the capture.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeCapture == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_, __args);
		}

		/// <summary>
		/// Stop mirrors start exactly and differs only in the Java method name it binds and calls.
		/// </summary>
		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
#pragma warning disable 0169
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped capture to the managed listener's stop handler.
			__this.OnObservationStopped (barcodeCapture);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{
			// Needs class_ref, so this must run before Dispose clears it.
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeCapture == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_, __args);
		}
	}
}
