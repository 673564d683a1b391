/*
 * Binds the Java enum com/evsanix/datacapture/barcode/data/Checksum to the managed class
 * ChecksumInternal. Each constant property looks up one static field of the Java enum by name and
 * type descriptor and wraps the result. ValueOf and Values forward to the enum's static valueOf
 * and values methods. All lookups go through the static _members table, which is keyed by the Java
 * class name rather than the managed one.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data {
	/// <summary>
    /// <para>An enumeration of barcode checksums.</para>
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/Checksum", DoNotGenerateAcw=true)]
    internal sealed partial class ChecksumInternal : global::Java.Lang.Enum {
		/// <summary>The optional MOD10 check digit scheme.</summary>
		[global::Android.Runtime.Register ("MOD10")]
		public static Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod10 {
			// Reads the MOD10 static field anew on every access and wraps it. The returned local
			// reference is handed to GetObject and released there.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD10.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("MOD103")]
		public static Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod103 {
			// The key pairs the field name MOD103 with the descriptor
			// Lcom/evsanix/datacapture/barcode/data/Checksum;. A mismatch in either part makes the
			// field lookup fail at run time.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD103.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("MOD10_AND_MOD10")]
		public static Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod10AndMod10 {
			// Lookups use the Java field name MOD10_AND_MOD10 from the key string. The managed
			// property name Mod10AndMod10 plays no part in finding the field.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD10_AND_MOD10.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("MOD10_AND_MOD11")]
		public static Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod10AndMod11 {
			// Same pattern as the other constants. Only the field name inside the key string
			// changes from one getter to the next.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD10_AND_MOD11.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>The optional MOD11 check digit scheme.</summary>
		[global::Android.Runtime.Register ("MOD11")]
		public static Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod11 {
			get {
				// Wrapping the returned handle with TransferLocalRef means this getter owns no
				// reference after it returns.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD11.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>The optional MOD16 check digit scheme.</summary>
		[global::Android.Runtime.Register ("MOD16")]
		public static Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod16 {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD16.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>The optional MOD43 check digit scheme.</summary>
		[global::Android.Runtime.Register ("MOD43")]
		public static Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod43 {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD43.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>The optional MOD47 check digit scheme.</summary>
		[global::Android.Runtime.Register ("MOD47")]
		public static Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod47 {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD47.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle of the Java enum Checksum. The new modifier hides the base Java.Lang.Enum
		/// member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared table so the runtime resolves this type's members against the
		/// Checksum class.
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
		/// Both threshold members read from the same _members entry, so their class and type always
		/// match each other.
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
		internal ChecksumInternal (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Checksum;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal ValueOf (string? name)
		{
			// NewString turns name into a Java string local reference. The finally block deletes
			// it on success and on exception alike.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The static valueOf needs the exact constant name, such as "MOD43". Java throws
				// IllegalArgumentException for any other name, and that reaches the caller as an
				// exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Checksum;", __args);
				// GetObject wraps the returned enum constant and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/Checksum;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal[] Values ()
		{
			// Passing null as the argument block matches the empty parameter list of values().
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/data/Checksum;", null);
			// GetArray converts the Java array into a managed array of wrappers, in declaration
			// order, and frees the array's local reference.
			return (global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal));
		}
		/// <summary>
		/// Keyed by the Java name Checksum, which must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Checksum", typeof (Evsanix.DataCapture.Barcode.Data.ChecksumInternal));
	}
}
