/*
 * Bridges the basic overlay listener in both directions, with the same structure as the advanced
 * invoker. Validate checks a wrapped Java object, its runtime class is kept as a global reference
 * in class_ref, and the public methods look up their method IDs on that class lazily before
 * calling Java. Java calls into a managed listener through cached delegates that the Get...Handler
 * methods build over the n_ methods. The brush call returns an object, while the tap call is void
 * and sends nothing back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay {
	/// <summary>
	/// Calls a Java-side BarcodeTrackingBasicOverlayListener, and holds the connectors through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener", DoNotGenerateAcw=true)]
	internal class IBarcodeTrackingBasicOverlayListenerInvoker : global::Java.Lang.Object, IBarcodeTrackingBasicOverlayListener {
		/// <summary>
		/// JNI type of the listener interface. Only Validate uses it, through java_class_ref,
		/// because no instance exists yet at that point.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener", typeof (IBarcodeTrackingBasicOverlayListenerInvoker));

		/// <summary>
		/// Global reference owned by this wrapper, created in the constructor and deleted in
		/// Dispose. All method IDs below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, this object's own runtime class, instead of the interface class held
		/// in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Guards the base constructor. A handle to an object that does not implement the listener
		/// interface throws InvalidCastException naming both Java types, so no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayListener"));
			return handle;
		}

		/// <summary>
		/// The zero check and the reset keep a repeated Dispose from deleting the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, as the base-constructor argument. The body then turns the class's
		/// local reference into a global one and drops the local one, which would otherwise last
		/// until the current JNI frame ends.
		/// </summary>
		public IBarcodeTrackingBasicOverlayListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built once on first request and shared by every instance.
		/// </summary>
		static Delegate? cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the connector string in the interface's Register attribute. The delegate
		/// is typed to the n_ method's parameters and its object return.
		/// </summary>
		static Delegate GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static IntPtr n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			// The handles are only wrapped, not owned. The listener must be a live managed peer,
			// while overlay or trackedBarcode may be null.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer);
			var trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			// The Brush is returned as a new local handle, which Java's frame releases.
			return JNIEnv.ToLocalJniHandle (__this.BrushForTrackedBarcode (overlay, trackedBarcode));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; zero until the first call looks it up on class_ref.
		/// </summary>
		IntPtr id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			if (id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// Two slots in signature order, overlay then tracked code. Each null is sent as a zero
			// handle, which Java sees as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// TransferLocalRef gives the returned local reference to the Brush wrapper, which
			// releases it.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java's tap callbacks into a managed listener.
		/// </summary>
		static Delegate? cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Unlike the brush handler, the delegate type here returns void, to match
		/// n_OnTrackedBarcodeTapped.
		/// </summary>
		static Delegate GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer);
			var trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			// The tap is forwarded as is. Nothing is returned, so no handle crosses back to Java.
			__this.OnTrackedBarcodeTapped (overlay, trackedBarcode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance, resolved against class_ref on first use.
		/// </summary>
		IntPtr id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		public unsafe void OnTrackedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			if (id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// A void call, so there is no returned reference to take over or release.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args);
		}
	}
}
