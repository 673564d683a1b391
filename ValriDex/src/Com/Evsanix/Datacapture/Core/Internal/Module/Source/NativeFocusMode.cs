/*
 * Exposes a Java enum of focus modes to C#, binding its AUTO and FIXED constants as static
 * properties. Each property reads its constant from the Java class through JNI on every access.
 * ValueOf resolves a constant by its exact Java name, and Values returns the full set. All of them
 * go through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source;

[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeFocusMode", DoNotGenerateAcw=true)]
public sealed class NativeFocusMode : global::Java.Lang.Enum {

	/// <summary>
	/// The Register name must equal the Java field name, and it is repeated at the start of __id,
	/// followed by the field's type signature.
	/// </summary>
	[global::Android.Runtime.Register ("AUTO")]
	public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode Auto {
		get {
			const string __id = "AUTO.Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("FIXED")]
	public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode Fixed {
		get {
			const string __id = "FIXED.Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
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
	/// Wraps an existing Java reference; instances come from Java rather than being constructed
	/// here.
	/// </summary>
	internal NativeFocusMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;", "")]
	public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode ValueOf (string? name)
	{
		// The Java string made from name is a local reference that the finally block deletes, so
		// repeated lookups do not accumulate local references; passing "Auto" rather than "AUTO"
		// makes the Java valueOf throw, since constant names are matched exactly.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;", __args);
			// GetObject takes ownership of the returned local reference and wraps it as a
			// NativeFocusMode.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;", "")]
	public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode?[]? Values ()
	{
		const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusMode;";
		// GetArray converts the Java array into a managed array and takes ownership of its local
		// reference; Java's values() builds a new array on each call, so changing the returned
		// array affects nothing shared.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusMode));
	}

	/// <summary>
	/// Table for the Java enum class; it caches field and method ids by their __id strings for all
	/// members above, so its class path must match the Register attribute.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeFocusMode", typeof (NativeFocusMode));
}
