/*
 * Wraps a Java toast-hint object and exposes, through Native, the native toast hint it holds.
 * Instances only wrap existing Java references, because the class is sealed and its constructor is
 * internal.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Module.UI;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint {

	/// <java-name>com/evsanix/datacapture/core/internal/sdk/ui/hint/ToastHint</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/hint/ToastHint", DoNotGenerateAcw=true)]
	public sealed class ToastHint : global::Java.Lang.Object {
		/// <summary>
		/// The handle of the declared Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Uses the declared class as the threshold, because this sealed type has no subclasses
			// that could override it.
			get { return _members.JniPeerType.PeerReference.Handle; }
	}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
	}

		/// <summary>
		/// Wraps an existing reference, with transfer deciding whether the wrapper takes it over.
		/// </summary>
		internal ToastHint (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Every get makes a fresh JNI call and wraps the result, and nothing is cached on this
		/// object.
		/// </summary>
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint Native {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/class[@name='ToastHint']/method[@name='getNative' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNative", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;", "")]
			get {
				const string __id = "getNative.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;";
				// Passes null arguments because getNative takes none. The call is nonvirtual, so
				// this class's own method runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper. The ! does
				// no null check.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Binds the members of this type to the Java class by its JNI name, and getNative resolves
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/hint/ToastHint", typeof (ToastHint));
	}
}
