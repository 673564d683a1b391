/*
 * Wraps a Java object that implements the listener, so managed code can call onSessionUpdated on
 * it. It also supplies the static callback through which Java reaches a managed implementation. A
 * wrapper is built only from a handle that passes Validate. The constructor then keeps a global
 * reference to the object's concrete class, which later method lookups use and Dispose releases.
 * The method ID and the callback delegate are resolved on first use and cached in fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture {
	/// <summary>
	/// Calls a Java-side BarcodeTrackingListener, and holds the connectors through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener", DoNotGenerateAcw=true)]
	internal class IBarcodeTrackingListenerInvoker : global::Java.Lang.Object, IBarcodeTrackingListener {
		/// <summary>
		/// Peer members of the Java interface, not of the object's concrete class. java_class_ref
		/// reads the interface class from here for the instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener", typeof (IBarcodeTrackingListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is set in the constructor
		/// and is zero after Dispose.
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

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs against the interface class, so a handle to an object that does not
			// implement the listener is rejected with InvalidCastException before base ever
			// receives it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard keeps a second Dispose from deleting the same global reference twice. The
			// field is zeroed before base disposal runs.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeTrackingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Held in a static field so that the delegate handed to JNI stays reachable while Java may
		/// still call it. It is null until the getter below first runs.
		/// </summary>
		static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name, through the interface's Register attribute, when a managed listener
		/// is registered with Java. The cast gives CreateDelegate the five-IntPtr, void-returning
		/// signature of n_OnSessionUpdated.
		/// </summary>
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeTracking, IntPtr native_session, IntPtr native_frameData)
		{
			// DoNotTransfer leaves every handle with the calling frame. __this resolves to the
			// managed listener Java called, and a null Java argument maps to null.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.IBarcodeTrackingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeTracking = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking> (native_barcodeTracking, JniHandleOwnership.DoNotTransfer);
			var session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSession> (native_session, JniHandleOwnership.DoNotTransfer);
			var frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionUpdated (barcodeTracking, session, frameData);
		}
#pragma warning restore 0169

		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking barcodeTracking, global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// The method ID is looked up against the concrete class in class_ref and cached per
			// wrapper, so only the first call on each wrapper pays for GetMethodID.
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Three JNI arguments go on the stack in declared order. A null managed argument is
			// passed as Java null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeTracking == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeTracking).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// CallVoidMethod dispatches virtually, so the Java object's own implementation runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}
	}
}
