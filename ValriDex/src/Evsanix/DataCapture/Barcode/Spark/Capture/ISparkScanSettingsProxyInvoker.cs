/*
 * Lets managed code call a Java object that implements SparkScanSettingsProxy through JNI, and
 * lets Java call back into a managed implementation of the same interface. The constructor checks
 * the handle's Java type and keeps a global reference to its runtime class in class_ref. Each
 * managed member looks up its JNI method ID against class_ref on first use, caches it, and calls
 * through the wrapped handle, converting arguments and results between managed and Java types. The
 * static n_ methods go the other way: they find the managed peer behind the native this pointer,
 * convert the Java arguments, call the managed member and hand any result back as a local JNI
 * handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Spark.Capture {
	// This file was automatically generated

	[Register ("com/evsanix/datacapture/barcode/spark/capture/SparkScanSettingsProxy", DoNotGenerateAcw=true)]
	internal class ISparkScanSettingsProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance. The constructor
		/// sets it, every method ID lookup uses it, and Dispose sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer says whether the caller's reference
		/// is taken over or left with the caller.
		/// </summary>
		public static  global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object is not an instance of the
		/// Java interface throws InvalidCastException, naming the object's real Java class, before
		/// any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.spark.capture.SparkScanSettingsProxy"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal. Resetting it to zero makes a
		/// second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static, so it is shared by every instance. It maps the Java interface name to this
		/// managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/capture/SparkScanSettingsProxy", typeof (ISparkScanSettingsProxyInvoker));

		/// <summary>
		/// This is the interface class, used only by Validate. It is not the same as class_ref,
		/// which holds the instance's concrete class.
		/// </summary>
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
		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid in the current JNI frame.
		/// It is promoted to a global reference so it can be kept in the field, and the local one
		/// is deleted so local references do not pile up.
		/// </summary>
		public ISparkScanSettingsProxyInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate for Java-to-managed calls is created on the first request and then reused.
		/// </summary>
		static Delegate? cb_getEnabledSymbologies;
#pragma warning disable 0169
		static Delegate GetGetEnabledSymbologiesHandler ()
		{
			if (cb_getEnabledSymbologies == null)
				cb_getEnabledSymbologies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledSymbologies);
			return cb_getEnabledSymbologies;
		}

		/// <summary>
		/// Entered from Java. DoNotTransfer leaves the caller's reference to native__this alone.
		/// The managed collection is turned into a new local Java set handle, and that handle is
		/// what Java receives.
		/// </summary>
		static IntPtr n_GetEnabledSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaSet<Evsanix.DataCapture.Barcode.Data.Symbology>.ToLocalJniHandle (__this.EnabledSymbologies);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet. After the first lookup the ID is
		/// reused on every later call.
		/// </summary>
		IntPtr id_getEnabledSymbologies;
		public System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology>? EnabledSymbologies {
			get {
				if (id_getEnabledSymbologies == IntPtr.Zero)
					id_getEnabledSymbologies = JNIEnv.GetMethodID (class_ref, "getEnabledSymbologies", "()Ljava/util/Set;");
				// TransferLocalRef gives the returned set wrapper ownership of the local reference
				// from CallObjectMethod, so this getter does not delete it itself.
				return global::Android.Runtime.JavaSet<Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getEnabledSymbologies), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb__impl;
#pragma warning disable 0169
		static Delegate Get_implHandler ()
		{
			if (cb__impl == null)
				cb__impl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__impl);
			return cb__impl;
		}

		/// <summary>
		/// Same pattern as the getter callback: resolve the managed peer, call _impl, and return
		/// its result as a local handle.
		/// </summary>
		static IntPtr n__impl (IntPtr jnienv, IntPtr native__this)
		{
			global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this._impl ());
		}
#pragma warning restore 0169

		IntPtr id__impl;
		public global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings _impl ()
		{
			if (id__impl == IntPtr.Zero)
				id__impl = JNIEnv.GetMethodID (class_ref, "_impl", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;");
			// The result wrapper takes ownership of the local reference returned by the Java call.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id__impl), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_enableSymbologies_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetEnableSymbologies_Ljava_util_Set_Handler ()
		{
			if (cb_enableSymbologies_Ljava_util_Set_ == null)
				cb_enableSymbologies_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EnableSymbologies_Ljava_util_Set_);
			return cb_enableSymbologies_Ljava_util_Set_;
		}

		/// <summary>
		/// The incoming Java set is wrapped without taking ownership, because the reference still
		/// belongs to the Java caller.
		/// </summary>
		static void n_EnableSymbologies_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_symbologies)
		{
			global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology>? symbologies = global::Android.Runtime.JavaSet<Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle (native_symbologies, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableSymbologies (symbologies!);
		}
#pragma warning restore 0169

		IntPtr id_enableSymbologies_Ljava_util_Set_;
		public unsafe void EnableSymbologies (System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> symbologies)
		{
			if (id_enableSymbologies_Ljava_util_Set_ == IntPtr.Zero)
				id_enableSymbologies_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "enableSymbologies", "(Ljava/util/Set;)V");
			// This local reference belongs to this method. It is deleted right after the call,
			// because the Java side has finished with it by then.
			IntPtr native_symbologies = global::Android.Runtime.JavaSet<Evsanix.DataCapture.Barcode.Data.Symbology>.ToLocalJniHandle (symbologies);
			// A single argument slot is allocated on the stack, so nothing has to be freed
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_symbologies);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_enableSymbologies_Ljava_util_Set_, __args);
			JNIEnv.DeleteLocalRef (native_symbologies);
		}

		static Delegate? cb_enableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
#pragma warning disable 0169
		static Delegate GetEnableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler ()
		{
			if (cb_enableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_Z == null)
				cb_enableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_EnableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_Z);
			return cb_enableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a managed bool and is passed through
		/// unchanged.
		/// </summary>
		static void n_EnableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_symbology, bool enabled)
		{
			global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Data.Symbology? symbology = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (native_symbology, JniHandleOwnership.DoNotTransfer);
			__this.EnableSymbology (symbology!, enabled);
		}
#pragma warning restore 0169

		IntPtr id_enableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
		public unsafe void EnableSymbology (global::Evsanix.DataCapture.Barcode.Data.Symbology symbology, bool enabled)
		{
			if (id_enableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_Z == IntPtr.Zero)
				id_enableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_Z = JNIEnv.GetMethodID (class_ref, "enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V");
			JValue* __args = stackalloc JValue [2];
			// A null symbology becomes a zero handle, which Java sees as null; the call is still
			// made.
			__args [0] = new JValue (symbology == null ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
			__args [1] = new JValue (enabled);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_enableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_Z, __args);
		}

		static Delegate? cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_;
#pragma warning disable 0169
		static Delegate GetGetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_Handler ()
		{
			if (cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_ == null)
				cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_);
			return cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_;
		}

		/// <summary>
		/// Wraps the Java symbology without taking ownership, then returns the managed settings
		/// object as a new local handle for Java.
		/// </summary>
		static IntPtr n_GetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_ (IntPtr jnienv, IntPtr native__this, IntPtr native_symbology)
		{
			global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Data.Symbology? symbology = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (native_symbology, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSymbologySettings (symbology!));
		}
#pragma warning restore 0169

		IntPtr id_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_;
		public unsafe global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings GetSymbologySettings (global::Evsanix.DataCapture.Barcode.Data.Symbology symbology)
		{
			if (id_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_ == IntPtr.Zero)
				id_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_ = JNIEnv.GetMethodID (class_ref, "getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;");
			JValue* __args = stackalloc JValue [1];
			// A null symbology is sent as a zero handle, as in EnableSymbology.
			__args [0] = new JValue (symbology == null ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
			// TransferLocalRef lets the returned SymbologySettings wrapper own the local reference
			// produced by the call.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
