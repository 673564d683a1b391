/*
 * Wraps any Java object that implements the brush provider interface and calls its brushForBarcode
 * through JNI. It also supplies the static connector and callback through which Java reaches a
 * managed implementation. The instance side keeps a global reference to the object's runtime class
 * for method lookups and releases it when disposed. The static side turns the JNI handles of an
 * incoming call into managed wrappers and turns the returned brush back into a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {
	/// <summary>
	/// Calls a Java-side BarcodeSelectionBrushProvider, and holds the connector through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider", DoNotGenerateAcw=true)]
	internal class IBarcodeSelectionBrushProviderInvoker : global::Java.Lang.Object, IBarcodeSelectionBrushProvider {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider", typeof (IBarcodeSelectionBrushProviderInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It backs ThresholdClass and the
		/// method ID lookup, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The Java interface class, used only by Validate for the instance check.
		/// </summary>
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

		/// <summary>
		/// Runs before the base constructor takes the handle, so a reference that does not
		/// implement the Java interface throws InvalidCastException and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionBrushProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted once and then zeroed, so a second Dispose does not
			// delete it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeSelectionBrushProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback, built the first time the connector
		/// method below is asked for it.
		/// </summary>
		static Delegate? cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
#pragma warning disable 0169
		static Delegate GetBrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_Handler ()
		{
			if (cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ == null)
				cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_);
			return cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
		}

		// Java calls a managed provider here; the handles belong to the calling JNI frame.
		static IntPtr n_BrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
		{
			// Resolves the Java object to its managed implementation without taking ownership of
			// the handle.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionBrushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Barcode> (native_barcode, JniHandleOwnership.DoNotTransfer);
			// Returns the brush as a new local reference, which Java receives as the method
			// result.
			return JNIEnv.ToLocalJniHandle (__this.BrushForBarcode (barcode));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; it stays zero until the first call.
		/// </summary>
		IntPtr id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForBarcode (global::Evsanix.DataCapture.Barcode.Data.Barcode barcode)
		{
			// The method ID is looked up on the runtime class on first use and kept for later
			// calls on this instance.
			if (id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ == IntPtr.Zero)
				id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNIEnv.GetMethodID (class_ref, "brushForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
			// The result's local reference is handed to the Brush wrapper, which then owns
			// releasing it.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
