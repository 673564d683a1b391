/*
 * Exposes the Java enum NativeGestureType to managed code. Its constants are Java objects wrapped
 * in managed peers, not C# enum members. Each constant property reads the matching Java static
 * field by name and type on every access and wraps the result. ValueOf and Values forward to the
 * enum's standard static valueOf and values methods and wrap what Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureType", DoNotGenerateAcw=true)]
	public sealed class NativeGestureType : global::Java.Lang.Enum {

		/// <summary>
		/// Lookup table used to read the static fields and call the static methods below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureType", typeof (NativeGestureType));

		/// <summary>
		/// The new modifier hides Java.Lang.Enum's class_ref, so callers get this enum's class
		/// handle rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this enum's table so member access resolves against the NativeGestureType
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Handle of the Java class, used by the base class as the reference point for method
			// lookups.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports NativeGestureType as the managed peer type.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/field[@name='DOUBLE_TAP']"
		[global::Android.Runtime.Register ("DOUBLE_TAP")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType DoubleTap {
			get {
				// Lookup key made of the field name followed by its JNI type descriptor. Both
				// parts must match the Java field exactly.
				const string __id = "DOUBLE_TAP.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";

				// Reads the static field through JNI each time the property is read. Nothing is
				// cached in managed code.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the wrapper take over and release the local reference.
				// GetObject may return a peer that already exists for the same Java object instead
				// of building a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/field[@name='SWIPE_DOWN']"
		[global::Android.Runtime.Register ("SWIPE_DOWN")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType SwipeDown {
			get {
				// Same pattern as DoubleTap, reading SWIPE_DOWN.
				const string __id = "SWIPE_DOWN.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/field[@name='SWIPE_LEFT']"
		[global::Android.Runtime.Register ("SWIPE_LEFT")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType SwipeLeft {
			get {
				// Same pattern as DoubleTap, reading SWIPE_LEFT.
				const string __id = "SWIPE_LEFT.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/field[@name='SWIPE_RIGHT']"
		[global::Android.Runtime.Register ("SWIPE_RIGHT")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType SwipeRight {
			get {
				// Same pattern as DoubleTap, reading SWIPE_RIGHT.
				const string __id = "SWIPE_RIGHT.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/field[@name='SWIPE_UP']"
		[global::Android.Runtime.Register ("SWIPE_UP")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType SwipeUp {
			get {
				// Same pattern as DoubleTap, reading SWIPE_UP.
				const string __id = "SWIPE_UP.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/field[@name='TAP']"
		[global::Android.Runtime.Register ("TAP")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType Tap {
			get {
				// Same pattern as DoubleTap, reading TAP.
				const string __id = "TAP.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Wraps constants returned from Java. The constructor is internal, so other code cannot
		/// create new constants, and the set of values is fixed by the Java enum.
		/// </summary>
		internal NativeGestureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType? ValueOf (string? name)
		{
			// Converts name into a Java string for the call. Java's Enum.valueOf matches the
			// declared name exactly. For example, ValueOf("TAP") yields the same Java constant as
			// Tap, while "tap" or an unknown name makes Java throw IllegalArgumentException
			// instead of returning null.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call, so there is no receiver. The key pairs valueOf with its full JNI
				// signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;", __args);
				// Wraps the returned constant and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether valueOf succeeded or threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType[] Values ()
		{
			// Java's values() builds a new array in declaration order on each call. GetArray takes
			// over that array reference and copies it into a managed array of wrapped constants,
			// so changing the result has no effect on Java.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureType));
		}
	}
}
