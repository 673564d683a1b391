/*
 * Mirrors a Java enum as a sealed managed class whose constants AUTO, FOUR_TO_THREE and
 * SIXTEEN_TO_NINE are static properties. Each property reads the Java static field on every access
 * through the shared peer table and wraps the returned local reference. ValueOf and Values call
 * the enum's own static methods, converting a name or the full constant array across JNI. No
 * managed copy of the constants is kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
	[global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio", DoNotGenerateAcw = true)]
	public sealed class NativeVideoAspectRatio : global::Java.Lang.Enum
	{
		/// <summary>
		/// The field ID string combines the Java field name with the enum's type descriptor.
		/// TransferLocalRef hands the fetched local reference to the returned wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("AUTO")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio? Auto {
			get {
				const string __id = "AUTO.Lcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup as Auto, for the FOUR_TO_THREE field.
		/// </summary>
		[global::Android.Runtime.Register ("FOUR_TO_THREE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio? FourToThree {
			get {
				const string __id = "FOUR_TO_THREE.Lcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup as Auto, for the SIXTEEN_TO_NINE field.
		/// </summary>
		[global::Android.Runtime.Register ("SIXTEEN_TO_NINE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio? SixteenToNine {
			get {
				const string __id = "SIXTEEN_TO_NINE.Lcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer table keyed by the Java enum class. The static fields and methods in this class are
		/// all resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio", typeof (NativeVideoAspectRatio));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal so that only existing Java constants get wrapped; Java enum instances cannot be
		/// created from managed code.
		/// </summary>
		internal NativeVideoAspectRatio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio? ValueOf (string? name)
		{
			// The name is copied into a new Java string, and its local reference is deleted in the
			// finally block even when valueOf throws. Java's Enum.valueOf throws for a null name
			// or a name matching no constant. For example, "AUTO" returns the AUTO constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio[] Values ()
		{
			// Java's values() returns a new array in declaration order on each call.
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies each element into a managed array of wrappers. With
			// TransferLocalRef, it also releases the Java array's local reference.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio));
		}
	}
}
