/*
 * Exposes a Java class to .NET through JNI, so managed code holds a handle to a Java object and
 * forwards calls to it by JNI signature. A static peer-member table resolves the Java class for
 * this type, and every member uses it. The public constructor creates a Java peer for the runtime
 * type. The static SetFactory passes a factory object's handle to the Java static method
 * setFactory. Because the class is abstract, an invoker subclass lets the runtime wrap Java
 * instances that have no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https
{
	[Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttps", DoNotGenerateAcw=true)]
	public abstract class NativeHttps : global::Java.Lang.Object
	{
		/// <summary>
		/// Lookup table keyed by the Java class path. The class, constructor and static method
		/// below are all resolved through it, so the path must match the Java side exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttps", typeof (NativeHttps));

		/// <summary>
		/// Handle of the Java class as resolved by the peer table. It hides the base member of the
		/// same name so code working with this type gets this class's reference.
		/// </summary>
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
		/// Wraps a Java reference that already exists. The transfer value decides whether this
		/// wrapper takes over the reference or only borrows it.
		/// </summary>
		protected NativeHttps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeHttps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A managed subclass may already have bound a Java object before this constructor body
			// runs. Creating a second Java instance here would leave that one unreferenced, so
			// construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so a managed subclass gets a Java peer for its own type. The
			// returned local reference is bound to this wrapper before FinishCreateInstance
			// completes construction with the "()V" constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("setFactory", "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionFactory;)V", "")]
		public static unsafe void SetFactory (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionFactory? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null factory reaches Java as a null reference.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setFactory.(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionFactory;)V", __args);
			} finally {
				// Keeps p0's wrapper reachable until the Java call has returned, so its handle
				// cannot be released mid-call.
				GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Concrete type the runtime uses to wrap a Java NativeHttps object when no managed subclass
	/// exists, because the abstract base cannot be instantiated from a handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttps", DoNotGenerateAcw=true)]
	internal class NativeHttpsInvoker : NativeHttps {

		/// <summary>
		/// Separate peer table on the same Java class but tied to this managed type, so
		/// ThresholdType reports the invoker rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttps", typeof (NativeHttpsInvoker));

		public NativeHttpsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
