/*
 * Exposes a Java enum of edge-enhancement modes to C#. Three static properties each read one enum
 * constant through JNI, ValueOf looks a constant up by its name, and Values returns all of them.
 * No constant is cached on the C# side, so each property read performs a JNI static field access
 * and wraps the result with GetObject. All lookups use the static _members table for the Java enum
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source;

/// <summary>
/// Bound to the existing Java enum class; DoNotGenerateAcw=true means no Java callable wrapper is
/// built for this type.
/// </summary>
[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement", DoNotGenerateAcw=true)]
public sealed class NativeEdgeEnhancement : global::Java.Lang.Enum {

	/// <summary>
	/// Register gives the Java field name FAST; the __id string below joins that name to the
	/// field's type signature, and both must match the Java enum for the static field read to
	/// succeed.
	/// </summary>
	[global::Android.Runtime.Register ("FAST")]
	public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement Fast {
		get {
			const string __id = "FAST.Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("HIGH_QUALITY")]
	public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement HighQuality {
		get {
			const string __id = "HIGH_QUALITY.Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("OFF")]
	public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement Off {
		get {
			const string __id = "OFF.Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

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
	/// Not public, so callers outside this assembly obtain instances only from Java, through the
	/// properties, ValueOf or Values.
	/// </summary>
	internal NativeEdgeEnhancement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;", "")]
	public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement ValueOf (string? name)
	{
		// Turns name into a Java string local reference, which the finally block deletes whether
		// or not valueOf throws; a name matching no constant, such as "fast" instead of "FAST",
		// makes the Java valueOf throw because enum names are matched exactly.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;", __args);
			// GetObject takes ownership of the returned local reference, and the ! only silences
			// the nullable warning.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;", "")]
	public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement?[]? Values ()
	{
		const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";
		// Java's values() returns a new array in declaration order; GetArray copies it into a
		// managed array of wrappers and takes ownership of the local array reference.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement));
	}

	/// <summary>
	/// Shared by every static member above; the class path must match the Register attribute on the
	/// class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement", typeof (NativeEdgeEnhancement));
}
