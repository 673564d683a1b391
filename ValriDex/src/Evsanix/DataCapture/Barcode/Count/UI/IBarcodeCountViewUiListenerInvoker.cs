/*
 * Lets managed code call a Java object that implements BarcodeCountViewUiListener, and gives Java
 * the entry points through which it calls a managed implementation. Going out, each public method
 * looks up its Java method ID against class_ref once, packs the view handle into a one-slot
 * argument array and calls the method on the wrapped handle. Coming in, the static Get...Handler
 * methods hand out a cached delegate over an n_ method. That method turns the raw handles back
 * into managed objects and calls the interface method on them. class_ref is created in the
 * constructor and released in Dispose, so it must not be used after disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI {
	/// <summary>
	/// Calls a Java-side BarcodeCountViewUiListener, and holds the connectors through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCountViewUiListenerInvoker : global::Java.Lang.Object, IBarcodeCountViewUiListener {
		/// <summary>
		/// Shared by all instances; it names the Java interface, and java_class_ref, JniPeerMembers
		/// and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener", typeof (IBarcodeCountViewUiListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be an implementing
		/// class rather than the interface; this instance owns it, and every method ID is looked up
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class itself, used only by Validate to test the incoming handle.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class held in class_ref, not the interface class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so an object that does not implement the
		/// listener is rejected before the base class wraps the handle. The InvalidCastException
		/// names the object's Java class. A matching handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountViewUiListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose finds IntPtr.Zero and skips
			// DeleteGlobalRef instead of freeing the reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeCountViewUiListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only in the current JNI frame, so it
			// is promoted to a global one for the instance's lifetime and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on the first handler request and then shared by every instance; holding it in a
		/// static field keeps the delegate alive while Java may still call through it.
		/// </summary>
		static Delegate? cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
#pragma warning disable 0169
		static Delegate GetOnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			// The cast picks the delegate type matching the n_ method's shape: environment, target
			// and one object argument, returning nothing.
			if (cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == null)
				cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
			return cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		}

		// Java calls a managed listener here; the handle belongs to the calling JNI frame.
		static void n_OnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// Neither lookup takes ownership, so this method never deletes the references; the
			// null-forgiving operator assumes the target always resolves to a managed listener.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnExitButtonTapped (view);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; zero means not yet looked up, and the lookup runs against class_ref,
		/// so the ID matches the wrapped object's class.
		/// </summary>
		IntPtr id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		public unsafe void OnExitButtonTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view)
		{
			if (id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onExitButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			JValue* __args = stackalloc JValue [1];
			// A null view goes to Java as a zero handle, which JNI reads as null.
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}

		/// <summary>
		/// The list and single-scan members below repeat the exit-button pattern exactly and differ
		/// only in the Java method name.
		/// </summary>
		static Delegate? cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
#pragma warning disable 0169
		static Delegate GetOnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			if (cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == null)
				cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
			return cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		}

		// Java calls a managed listener here; the handle belongs to the calling JNI frame.
		static void n_OnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnListButtonTapped (view);
		}
#pragma warning restore 0169

		IntPtr id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		public unsafe void OnListButtonTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view)
		{
			if (id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onListButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}

		static Delegate? cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
#pragma warning disable 0169
		static Delegate GetOnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			if (cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == null)
				cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
			return cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		}

		// Java calls a managed listener here; the handle belongs to the calling JNI frame.
		static void n_OnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnSingleScanButtonTapped (view);
		}
#pragma warning restore 0169

		IntPtr id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		public unsafe void OnSingleScanButtonTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view)
		{
			if (id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onSingleScanButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}
	}
}
