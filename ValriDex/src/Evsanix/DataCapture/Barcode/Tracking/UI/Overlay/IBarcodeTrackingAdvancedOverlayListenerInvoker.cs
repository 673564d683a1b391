/*
 * Bridges the advanced overlay listener in both directions. When a Java object arrives as a raw
 * handle, Validate checks it, it is wrapped, and its runtime class is kept as a global reference.
 * Each public method looks up its Java method ID on that class once, packs the managed arguments
 * into a JValue array, calls Java and takes ownership of the returned local reference. In the
 * other direction, each static Get...Handler lazily builds and caches a delegate over an n_
 * method; that method unwraps the JNI handles, calls the managed listener and hands the result
 * back as a new local handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay {
	/// <summary>
	/// Calls a Java-side BarcodeTrackingAdvancedOverlayListener, and holds the connectors through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener", DoNotGenerateAcw=true)]
	internal class IBarcodeTrackingAdvancedOverlayListenerInvoker : global::Java.Lang.Object, IBarcodeTrackingAdvancedOverlayListener {
		/// <summary>
		/// Holds the JNI type of the listener interface itself. java_class_ref reads its handle for
		/// the instance check in Validate, which runs before any instance exists.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener", typeof (IBarcodeTrackingAdvancedOverlayListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, set in the constructor and
		/// released in Dispose. Method IDs are looked up on this class, not on the interface type.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Per-instance, unlike java_class_ref, because each wrapped object can belong to a
		/// different implementing class. After Dispose this is zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs inside the base-constructor call. A handle whose object does not implement the
		/// listener interface is rejected with InvalidCastException before any wrapper state
		/// exists. The message names the object's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingAdvancedOverlayListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base disposal, then zeroes it so a second
		/// Dispose skips the delete instead of releasing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference so method lookups in later calls still work, and the
		/// local one is deleted at once so it does not pile up.
		/// </summary>
		public IBarcodeTrackingAdvancedOverlayListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and built on first request. The runtime obtains it through the
		/// connector named in the interface's Register attribute.
		/// </summary>
		static Delegate? cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the connector string, not from other code. It creates the delegate
		/// once and returns the cached one afterwards. The delegate is typed to the n_ method's
		/// shape: two pointers plus two object handles, returning a handle.
		/// </summary>
		static Delegate GetAnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static IntPtr n_AnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			// The null-forgiving operator assumes Java only calls this on a live managed listener.
			// overlay and trackedBarcode come back null when Java passed null.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer);
			var trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the managed result; a null
			// result is returned as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.AnchorForTrackedBarcode (overlay, trackedBarcode));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because it is resolved against this instance's class_ref. Zero means
		/// it has not been looked up yet.
		/// </summary>
		IntPtr id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Anchor AnchorForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			if (id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "anchorForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;");
			// A null managed argument is passed as a zero handle, which Java sees as null. For
			// example, AnchorForTrackedBarcode(overlay, null) fills slot 1 with IntPtr.Zero.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// The Java call returns a local reference. TransferLocalRef lets the returned Anchor
			// wrapper take it over and release it, so no local reference is left in the frame.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same lazy cache as the anchor handler, but for the three-argument offset call that also
		/// carries the View.
		/// </summary>
		static Delegate? cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape here has one more object handle than the anchor and view handlers, to
		/// match the extra View parameter.
		/// </summary>
		static Delegate GetOffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_Handler ()
		{
			if (cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ == null)
				cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_OffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_);
			return cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static IntPtr n_OffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode, IntPtr native_view)
		{
			// Each of the four handles is wrapped without taking ownership. view is converted like
			// the others and may be null.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer);
			var trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			// The PointWithUnit returned by the managed listener goes back to Java as a new local
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.OffsetForTrackedBarcode (overlay, trackedBarcode, view));
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved lazily against class_ref, like the other method IDs.
		/// </summary>
		IntPtr id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_;
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit OffsetForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, global::Android.Views.View view)
		{
			if (id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ == IntPtr.Zero)
				id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "offsetForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;");
			// Three slots, in the order of the Java signature: overlay, tracked code, view. Each
			// null becomes a Java null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			__args [2] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// Ownership of the returned local reference moves to the PointWithUnit wrapper.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate through which Java calls viewForTrackedBarcode on a managed listener.
		/// </summary>
		static Delegate? cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		static Delegate GetViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static IntPtr n_ViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			// Resolves the managed listener behind the Java object first, then the two arguments,
			// before asking it for a view.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer);
			var trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			// The returned Android View crosses back as a local handle. A null view reaches Java
			// as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ViewForTrackedBarcode (overlay, trackedBarcode));
		}
#pragma warning restore 0169

		IntPtr id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		public unsafe global::Android.Views.View ViewForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// Looked up on this instance's class, so the ID matches the class the object actually
			// belongs to.
			if (id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "viewForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// The View wrapper takes over the local reference that the Java call returns.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
