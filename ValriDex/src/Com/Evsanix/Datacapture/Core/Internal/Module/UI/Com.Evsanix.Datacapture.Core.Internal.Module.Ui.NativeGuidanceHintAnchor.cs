/*
 * Exposes the Java enum NativeGuidanceHintAnchor, whose constants are one of the arguments of
 * NativeGuidanceHint.Create. The two bound constants are read from Java static fields on each
 * access and wrapped as managed peers. ValueOf and Values forward to the enum's standard static
 * methods and wrap what they return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHintAnchor']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintAnchor", DoNotGenerateAcw=true)]
	public sealed class NativeGuidanceHintAnchor : global::Java.Lang.Enum {

		/// <summary>
		/// Lookup table used for the static field reads and the static method calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintAnchor", typeof (NativeGuidanceHintAnchor));

		/// <summary>
		/// Hides Java.Lang.Enum's class_ref so callers get this enum's class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this enum's table so lookups resolve against the NativeGuidanceHintAnchor
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Handle of the Java class, used as the reference point for method lookups.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports NativeGuidanceHintAnchor as the managed peer type.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHintAnchor']/field[@name='ABOVE_VIEW_FINDER']"
		[global::Android.Runtime.Register ("ABOVE_VIEW_FINDER")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintAnchor AboveViewFinder {
			get {
				// Lookup key made of the field name and its type descriptor. Both must match the
				// Java field exactly.
				const string __id = "ABOVE_VIEW_FINDER.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintAnchor;";

				// Reads the static field through JNI on every access.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Takes over the local reference. GetObject may return a peer that already exists
				// for this constant.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintAnchor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHintAnchor']/field[@name='BELOW_VIEW_FINDER']"
		[global::Android.Runtime.Register ("BELOW_VIEW_FINDER")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintAnchor BelowViewFinder {
			get {
				// Same pattern as AboveViewFinder, reading BELOW_VIEW_FINDER.
				const string __id = "BELOW_VIEW_FINDER.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintAnchor;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps and takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintAnchor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Internal, so only constants that come from Java are ever wrapped.
		/// </summary>
		internal NativeGuidanceHintAnchor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHintAnchor']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintAnchor;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintAnchor? ValueOf (string? name)
		{
			// Java matches the declared name exactly. For example, "BELOW_VIEW_FINDER" yields the
			// same constant as BelowViewFinder, while "BelowViewFinder" makes Java throw
			// IllegalArgumentException.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call to the enum's valueOf, keyed by its full signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintAnchor;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHintAnchor']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintAnchor;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintAnchor[] Values ()
		{
			// Java builds a new array in declaration order on each call. GetArray takes over that
			// reference and copies the array into wrapped managed constants.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintAnchor[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintAnchor;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintAnchor));
		}
	}
}
