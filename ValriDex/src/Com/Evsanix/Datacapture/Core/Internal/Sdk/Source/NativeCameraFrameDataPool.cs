/*
 * Binds the Java NativeCameraFrameDataPool in both directions. Managed subclasses implement
 * ReturnToPool, and Java calls reach them through a registered connector. GetReturnToPool…Handler
 * builds the native-callable delegate once and caches it in a static field. n_ReturnToPool turns
 * the raw JNI handles into managed wrappers and calls the abstract method. The public constructor
 * creates the matching Java object for a managed subclass. NativeCameraFrameDataPoolInvoker
 * handles the opposite case, forwarding ReturnToPool to a Java object that has no managed
 * subclass.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source
{
	[Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool", DoNotGenerateAcw=true)]
	public abstract class NativeCameraFrameDataPool : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool", typeof (NativeCameraFrameDataPool));

		/// <summary>
		/// JNI handle of the Java class reference held by the shared peer-member table.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Class handle the binding runtime compares against when choosing virtual or
			// non-virtual dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object rather than creating one.
		/// </summary>
		protected NativeCameraFrameDataPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached connector delegate; null until the first time Java's registration asks for the
		/// handler.
		/// </summary>
		static Delegate? cb_returnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the same instance afterwards;
		/// CreateDelegate wraps the static method so it can be registered as a native method.
		/// </summary>
		static Delegate GetReturnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_Handler ()
		{
			if (cb_returnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_ == null)
				cb_returnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReturnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_);
			return cb_returnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_;
		}

		static void n_ReturnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the Java caller still owns these references during the
			// callback. If Java passes a null frame, GetObject returns null despite the
			// null-forgiving operator, so ReturnToPool can receive null.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReturnToPool (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeCameraFrameDataPool () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so at most one Java object is
			// created for this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// class. The steps are: allocate the object, attach its local reference to this
			// wrapper, then run the Java ()V constructor.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("returnToPool", "(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;)V", "GetReturnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_Handler")]
		public abstract void ReturnToPool (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? p0);

	}

	/// <summary>
	/// Concrete type the binding runtime can instantiate when a Java pool object has no managed
	/// subclass, because the base class is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool", DoNotGenerateAcw=true)]
	internal class NativeCameraFrameDataPoolInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool", typeof (NativeCameraFrameDataPoolInvoker));

		public NativeCameraFrameDataPoolInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("returnToPool", "(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;)V", "GetReturnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_Handler")]
		public override unsafe void ReturnToPool (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? p0)
		{
			const string __id = "returnToPool.(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null frame is sent to Java as IntPtr.Zero.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the frame wrapper reachable until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

	}

}
