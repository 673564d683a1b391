/*
 * Lets managed code call a Java NativeCameraFrameData instance whose concrete class has no managed
 * subclass. Each member forwards to the Java method through the shared static _members table,
 * which it looks up by a name-plus-JNI-signature string. Object results are wrapped with
 * GetObject, and the byte-array result is copied into a new managed array. The two update methods
 * copy a managed byte array into a fresh Java array, call Java, copy the contents back, and keep
 * every reference argument reachable until the call returns.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source
{
	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper class from being generated, so this type
	/// binds to the existing Java class named in the attribute.
	/// </summary>
	[Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData", DoNotGenerateAcw=true)]
	internal class NativeCameraFrameDataInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData {
		/// <summary>
		/// Peer-member table for the Java class, shared by every instance; all method calls below
		/// resolve their target through it using the __id strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData", typeof (NativeCameraFrameDataInvoker));

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference it is given or leaves it with the caller.
		/// </summary>
		public NativeCameraFrameDataInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type the table was created for; the binding runtime compares it
			// with the instance's actual type when choosing how to dispatch calls.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters CaptureParameters {
			[global::Android.Runtime.Register ("getCaptureParameters", "()Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;", "GetGetCaptureParametersHandler")]
			get {
				const string __id = "getCaptureParameters.()Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;";
				// No arguments are passed, so the argument pointer is null; the result is a JNI
				// local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, which then owns it; a
				// null Java result gives a zero handle and GetObject returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("asFrameData", "()Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;", "GetAsFrameDataHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData AsFrameData ()
		{
			const string __id = "asFrameData.()Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public override unsafe void Release ()
		{
			const string __id = "release.()V";
			try {
				// Passed straight to Java with no managed bookkeeping, as is Retain below.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("retain", "()V", "GetRetainHandler")]
		public override unsafe void Retain ()
		{
			const string __id = "retain.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("takeBuffer", "()[B", "GetTakeBufferHandler")]
		public override unsafe byte[] TakeBuffer ()
		{
			const string __id = "takeBuffer.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetArray copies the Java byte[] elements into a new managed byte[] and, with
				// TransferLocalRef, releases the local reference; a null Java array yields null.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		[global::Android.Runtime.Register ("update", "(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;Ljava/lang/Long;)V", "GetUpdate_IIarrayBLcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_Handler")]
		public override unsafe void Update (int p0, int p1, byte[] p2, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? p3, int p4, global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis? p5, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters? p6, global::Java.Lang.Long? p7)
		{
			const string __id = "update.(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;Ljava/lang/Long;)V";
			// Creates a Java byte[] holding a copy of p2, or a zero handle when p2 is null; this
			// local reference must be deleted in the finally block.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// Eight slots, one per Java parameter in signature order; the stackalloc buffer
				// lives only until the method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// Null wrappers are passed as IntPtr.Zero so the Java side receives null; the same
				// rule applies to p5, p6 and p7.
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				// p7 is a boxed java.lang.Long, so unlike the int arguments it can carry null.
				__args [7] = new global::Java.Interop.JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p2 != null) {
					// Runs in finally, so even if the Java call throws, writes Java made to the
					// array are copied back into p2 and the local reference is freed.
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps the managed wrappers reachable until after the Java call, so their handles
				// cannot be collected while Java uses them; the int arguments need no such guard.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
				global::System.GC.KeepAlive (p7);
			}
		}

		[global::Android.Runtime.Register ("updateNv21", "(II[BLjava/nio/ByteBuffer;Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;IIILcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;Ljava/lang/Long;)V", "GetUpdateNv21_IIarrayBLjava_nio_ByteBuffer_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IIILcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_Handler")]
		public override unsafe void UpdateNv21 (int p0, int p1, byte[] p2, global::Java.Nio.ByteBuffer p3, global::Java.Nio.ByteBuffer p4, global::Java.Nio.ByteBuffer p5, int p6, int p7, int p8, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? p9, int p10, global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis? p11, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters? p12, global::Java.Lang.Long? p13)
		{
			const string __id = "updateNv21.(II[BLjava/nio/ByteBuffer;Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;IIILcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;Ljava/lang/Long;)V";
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// Fourteen slots map one-to-one to the Java signature: index 0-1 ints, 2 byte
				// array, 3-5 ByteBuffers, 6-8 ints, 9 pool, 10 int, 11 axis, 12 parameters, 13
				// Long.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [14];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// The three ByteBuffer parameters are not marked nullable, but a null is still
				// passed as IntPtr.Zero.
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue (p6);
				__args [7] = new global::Java.Interop.JniArgumentValue (p7);
				__args [8] = new global::Java.Interop.JniArgumentValue (p8);
				__args [9] = new global::Java.Interop.JniArgumentValue ((p9 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p9).Handle);
				__args [10] = new global::Java.Interop.JniArgumentValue (p10);
				__args [11] = new global::Java.Interop.JniArgumentValue ((p11 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p11).Handle);
				__args [12] = new global::Java.Interop.JniArgumentValue ((p12 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p12).Handle);
				__args [13] = new global::Java.Interop.JniArgumentValue ((p13 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p13).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p2 != null) {
					// Same copy-back and cleanup as in Update, done in finally so it also happens
					// when Java throws.
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Every reference argument (p2-p5, p9, p11-p13) is kept alive until the call
				// returns.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p9);
				global::System.GC.KeepAlive (p11);
				global::System.GC.KeepAlive (p12);
				global::System.GC.KeepAlive (p13);
			}
		}

	}

}
