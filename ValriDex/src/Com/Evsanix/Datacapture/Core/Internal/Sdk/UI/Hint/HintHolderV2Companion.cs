/*
 * Wraps the Java companion object of the hint-holder type and exposes its Implementation factory,
 * which takes an Android Context and returns a hint holder as IHintHolderV2. The internal
 * constructor only wraps an existing Java reference, which HintHolderV2.Companion supplies when it
 * reads the static field.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Module.UI;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint {

	/// <java-name>com/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2$Companion</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2$Companion", DoNotGenerateAcw=true)]
	public sealed class HintHolderV2Companion : global::Java.Lang.Object {
		/// <summary>
		/// The handle of the declared companion class, resolved through _members.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
	}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
	}

		/// <summary>
		/// Takes over or borrows javaReference as transfer says, and the base keeps the handle.
		/// </summary>
		internal HintHolderV2Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2$Companion", typeof (HintHolderV2Companion));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/class[@name='HintHolderV2.Companion']/method[@name='implementation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("implementation", "(Landroid/content/Context;)Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2 Implementation (global::Android.Content.Context? context)
		{
			// The method key is the name, a dot, and then the JNI signature. It must match the
			// Java declaration exactly or the call can't be resolved.
			const string __id = "implementation.(Landroid/content/Context;)Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a null JNI reference, and otherwise the context's
				// own handle is passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A nonvirtual call, so the method declared on this exact Java class runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the wrapper, which is typed as the
				// interface.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the context wrapper alive until the Java call returns, so its handle isn't
				// released while Java may still read it.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
