/*
 * Binds the Java enum com/evsanix/datacapture/barcode/data/CompositeFlag to the managed class
 * CompositeFlagInternal. Each constant property reads one static field of the Java enum through
 * the shared _members table and wraps it. ValueOf and Values call the enum's static methods in the
 * same way. The class keeps no state of its own beyond _members, so each read goes to Java.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data {
	/// <summary>
    /// <para>The composite flag, set to non-<c><see cref="Evsanix.DataCapture.Barcode.Data.CompositeFlag.None" /></c> for composite barcodes like EAN.UCC Composite, MicroPDF417 Composite, PDF417 Composite.</para>
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeFlag", DoNotGenerateAcw=true)]
    internal sealed partial class CompositeFlagInternal : global::Java.Lang.Enum {
		/// <summary>
		/// Fetches GS1_TYPE_A on every access. The key string is the field name, a dot, then the
		/// JNI descriptor of the CompositeFlag type.
		/// </summary>
		[global::Android.Runtime.Register ("GS1_TYPE_A")]
		public static Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal Gs1TypeA {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("GS1_TYPE_A.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("GS1_TYPE_B")]
		public static Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal Gs1TypeB {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("GS1_TYPE_B.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("GS1_TYPE_C")]
		public static Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal Gs1TypeC {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("GS1_TYPE_C.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The Java field name LINKED is taken from the key string. The managed name Linked is not
		/// used in the lookup.
		/// </summary>
		[global::Android.Runtime.Register ("LINKED")]
		public static Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal Linked {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("LINKED.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>The barcode is not part of a composite barcode.</summary>
		[global::Android.Runtime.Register ("NONE")]
		public static Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal None {
			// TransferLocalRef lets GetObject release the local reference returned by the field
			// read, so repeated reads do not pile up local references.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("NONE.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>The composite flag is not known.</summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal Unknown {
			// Same lookup as the other constants. Only the field name UNKNOWN in the key differs.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle of the Java enum CompositeFlag. The new modifier hides the inherited member
		/// with this name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the runtime, which resolves this type's fields and methods
		/// through it.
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
		/// ThresholdClass and ThresholdType both read from _members, so they always describe the
		/// same binding.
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
		internal CompositeFlagInternal (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal ValueOf (string? name)
		{
			// Creates a Java string local reference from name. The finally block deletes it
			// whether or not valueOf succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The static valueOf expects the exact constant name, for example "GS1_TYPE_C".
				// Java throws IllegalArgumentException for any other name, and it surfaces here as
				// an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freeing the string here keeps each ValueOf call from leaving a local reference
				// behind.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal[] Values ()
		{
			// values() takes no parameters, so null replaces the argument block.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", null);
			// GetArray turns the Java array into a managed array, one wrapper per constant in
			// declaration order, and releases the array's local reference.
			return (global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal));
		}
		/// <summary>
		/// Uses the Java enum name CompositeFlag, which must agree with the Register attribute on
		/// the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeFlag", typeof (Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal));
	}
}
