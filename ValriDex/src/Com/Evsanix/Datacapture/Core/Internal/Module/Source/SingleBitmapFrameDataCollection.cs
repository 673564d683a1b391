/*
 * Wraps a Java object built from a NativeSingleBitmapFrameDataCollection and an int. The same
 * NativeSingleBitmapFrameDataCollection type comes back out through A. The public constructor
 * creates the Java peer with both arguments, and A calls the Java method a on this object and
 * wraps its result. All Java access goes through one static peer table keyed by the Java class
 * path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/SingleBitmapFrameDataCollection", DoNotGenerateAcw = true)]
	public sealed class SingleBitmapFrameDataCollection : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer table keyed by the Java class path. The constructor and A are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/SingleBitmapFrameDataCollection", typeof (SingleBitmapFrameDataCollection));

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
		/// Used by the runtime to wrap a Java object that already exists; transfer decides
		/// ownership of the reference.
		/// </summary>
		internal SingleBitmapFrameDataCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the 'JniRemappingConverter'")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection;I)V", "")]
		public unsafe SingleBitmapFrameDataCollection (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeSingleBitmapFrameDataCollection p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 reaches Java as a null reference. p1 is passed by value as a Java int.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The constructor signature string must match the Java constructor taking the
				// collection and an int. The new local reference is bound to this wrapper before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection;I)V", this, __args);
			} finally {
				// Keeps p0's wrapper reachable until the Java constructor has returned, so its
				// handle stays valid during the call.
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("a", "()Lcom/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeSingleBitmapFrameDataCollection A ()
		{
			const string __id = "a.()Lcom/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection;";
			// Calls this class's own a() directly instead of dispatching virtually; the class is
			// sealed, so no override exists. TransferLocalRef gives the returned wrapper ownership
			// of the result's local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeSingleBitmapFrameDataCollection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
