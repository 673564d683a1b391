/*
 * Wraps the Java CompositeType enum so its three constants A, B and C can be read from C#. Each
 * static property fetches its Java static field through _members on every access, then wraps the
 * returned local reference and takes it over. The type is internal, so only this assembly sees
 * these constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data {
	/// <summary>
	/// The Java enum behind the CompositeType flags; the settings pass it in an EnumSet.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeType", DoNotGenerateAcw=true)]
	internal sealed partial class CompositeTypeInternal : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("A")]
		public static Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal A {
			get {
				// The field name and type descriptor in the string must match the Java enum
				// exactly, or the field lookup fails.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal> (_members.StaticFields.GetObjectValue ("A.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("B")]
		public static Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal B {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal> (_members.StaticFields.GetObjectValue ("B.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("C")]
		public static Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal C {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal> (_members.StaticFields.GetObjectValue ("C.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only when a Java handle is wrapped; no constructor lets C# make a new constant.
		/// </summary>
		internal CompositeTypeInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Declared last, but as a static initializer it is set before any property above can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeType", typeof (Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal));
	}
}
