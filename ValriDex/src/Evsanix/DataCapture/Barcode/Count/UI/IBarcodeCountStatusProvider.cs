/*
 * Lets managed code hold and call a Java object that implements BarcodeCountStatusProvider, and
 * lets Java calls reach a managed implementation's OnStatusRequested. Outgoing calls validate the
 * handle at construction and cache a global reference to the object's runtime class and the method
 * ID. The barcode list is passed as a temporary Java list. For incoming calls, a native delegate
 * is built once and cached; it wraps the raw handles without taking ownership and forwards to the
 * managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view.status']/interface[@name='BarcodeCountStatusProvider']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider", DoNotGenerateAcw=true)]
	internal class IBarcodeCountStatusProviderInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountStatusProvider {
		/// <summary>
		/// This table is built from the interface's Java class. Validate checks handles against it,
		/// while per-object calls use the instance's own class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider", typeof (IBarcodeCountStatusProviderInvoker));

		/// <summary>
		/// A global reference to the wrapped object's runtime class, which may be an implementing
		/// class rather than the interface itself. It is owned by this instance and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountStatusProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountStatusProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor sees the handle, so an object that doesn't implement
		/// the interface is rejected, with both type names in the message, before any wrapper is
		/// set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.count.ui.view.status.BarcodeCountStatusProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a non-zero reference and then zeroing it lets a second Dispose skip
			// the delete instead of freeing the global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeCountStatusProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, which stays valid after this
			// call returns. The local reference is then dropped so it doesn't occupy the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_;
#pragma warning disable 0169
		static Delegate GetOnStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_Handler ()
		{
			// Built on first request and then reused, so every request returns the same delegate,
			// which stays referenced from the static field.
			if (cb_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_ == null)
				cb_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_);
			return cb_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_;
		}

		static void n_OnStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodes, IntPtr native_providerCallback)
		{
			// DoNotTransfer: the handles belong to the incoming JNI call, so the wrappers must not
			// release them.
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountStatusProvider __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountStatusProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning, so a null Java list or callback arrives as
			// null.
			global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode>? barcodes = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode>.FromJniHandle (native_barcodes, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProviderCallback providerCallback = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProviderCallback> (native_providerCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStatusRequested (barcodes, providerCallback);
		}
#pragma warning restore 0169

		IntPtr id_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_;
		public unsafe void OnStatusRequested (global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode>? barcodes, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProviderCallback? providerCallback)
		{
			// The method ID is looked up once per instance on the object's own class and reused on
			// later calls.
			if (id_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_ == IntPtr.Zero)
				id_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_ = JNIEnv.GetMethodID (class_ref, "onStatusRequested", "(Ljava/util/List;Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProviderCallback;)V");
			// The managed list becomes a local Java list reference for this call and is deleted
			// right after it.
			IntPtr native_barcodes = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode>.ToLocalJniHandle (barcodes);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_barcodes);
			// JValue takes the callback's handle, and a null callback passes as a Java null.
			__args [1] = new JValue (providerCallback);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_, __args);
			JNIEnv.DeleteLocalRef (native_barcodes);
		}
	}
}
