/*
 * Binds the Java enum com/evsanix/datacapture/barcode/data/CapturePreset to the managed class
 * CapturePresetInternal. Each constant property reads the matching static field of the Java enum
 * through the shared _members table and wraps it. ValueOf and Values call the enum's static
 * methods the same way. Nothing beyond _members is cached here, so every property read and method
 * call goes to Java.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data {
	/// <summary>
    /// <para>An enumeration of capture presets.</para>
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CapturePreset", DoNotGenerateAcw=true)]
    internal sealed partial class CapturePresetInternal : global::Java.Lang.Enum {
		/// <summary>
		/// The getter fetches the HEALTHCARE static field on every access. The key is the field
		/// name, a dot, then the field's JNI type descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("HEALTHCARE")]
		public static Evsanix.DataCapture.Barcode.Data.CapturePresetInternal Healthcare {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CapturePresetInternal> (_members.StaticFields.GetObjectValue ("HEALTHCARE.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("LOGISTICS")]
		public static Evsanix.DataCapture.Barcode.Data.CapturePresetInternal Logistics {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CapturePresetInternal> (_members.StaticFields.GetObjectValue ("LOGISTICS.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// TransferLocalRef hands the returned local reference to GetObject, which wraps it and
		/// releases the local reference, so repeated reads do not pile up local references.
		/// </summary>
		[global::Android.Runtime.Register ("MANUFACTURING")]
		public static Evsanix.DataCapture.Barcode.Data.CapturePresetInternal Manufacturing {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CapturePresetInternal> (_members.StaticFields.GetObjectValue ("MANUFACTURING.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("RETAIL")]
		public static Evsanix.DataCapture.Barcode.Data.CapturePresetInternal Retail {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CapturePresetInternal> (_members.StaticFields.GetObjectValue ("RETAIL.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("TRANSPORT")]
		public static Evsanix.DataCapture.Barcode.Data.CapturePresetInternal Transport {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CapturePresetInternal> (_members.StaticFields.GetObjectValue ("TRANSPORT.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the class handle of the Java enum CapturePreset. The managed name
		/// CapturePresetInternal differs from the registered Java name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared table so the runtime resolves fields and methods against
		/// CapturePreset.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2006:Use SafeHandle to encapsulate native resources", Justification = "This represents custom 'join' code to avoid redundant JNI resource lookups.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they name the same Java
		/// class and managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <para>Constructor that is called from the native peer.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		internal CapturePresetInternal (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CapturePreset;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.CapturePresetInternal ValueOf (string? name)
		{
			// NewString makes a Java string local reference from name. The finally block frees it
			// even when valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf needs the exact constant name, for example "RETAIL". An
				// unknown name makes Java throw IllegalArgumentException, which surfaces here as
				// an exception rather than a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CapturePreset;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CapturePresetInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/CapturePreset;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Data.CapturePresetInternal[] Values ()
		{
			// values() takes no arguments, so null is passed instead of an argument block.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/data/CapturePreset;", null);
			// GetArray builds a managed array from the Java array, one wrapper per constant in
			// declaration order, and releases the array's local reference.
			return (Evsanix.DataCapture.Barcode.Data.CapturePresetInternal[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Evsanix.DataCapture.Barcode.Data.CapturePresetInternal));
		}
		/// <summary>
		/// Uses the Java enum name, so this string and the Register attribute on the class must
		/// agree.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CapturePreset", typeof (Evsanix.DataCapture.Barcode.Data.CapturePresetInternal));
	}
}
