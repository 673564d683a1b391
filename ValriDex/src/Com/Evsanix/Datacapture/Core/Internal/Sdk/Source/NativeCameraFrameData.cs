/*
 * Lets .NET code and Java share one camera-frame object through JNI, with calls going both ways.
 * Java calls the abstract members on a managed subclass. Each abstract member's Register attribute
 * names a Java method, its JNI signature and a handler getter. That getter builds a delegate once
 * and caches it in a static field. The delegate's n_ method finds the managed object for the Java
 * receiver and forwards the call. The static methods go the other way: they pack their arguments
 * into a stack array and call Java static methods through the shared _members table. Byte arrays
 * are copied across the boundary, and managed changes are copied back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source
{
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData", DoNotGenerateAcw=true)]
    public abstract partial class NativeCameraFrameData : global::Java.Lang.Object
    {

        /// <summary>
        /// Member table for the Java class, keyed by its JNI class name. The constructor and every
        /// static call look up their methods here by a "name.signature" id, and the four properties
        /// below read from it.
        /// </summary>
        static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData", typeof (NativeCameraFrameData));
        /// <summary>
        /// JNI class handle, taken from the same table that JniPeerMembers and ThresholdClass use,
        /// so all three always refer to one class.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper now owns
        /// javaReference or must leave the caller's reference alone.
        /// </summary>
        protected NativeCameraFrameData (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Delegate for Java's getCaptureParameters. It is null until the handler getter first
        /// runs, then reused.
        /// </summary>
        static Delegate? cb_getCaptureParameters;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third Register argument on CaptureParameters. The delegate is created on
        /// the first call and the same instance is returned from then on. The _JniMarshal_PP_L cast
        /// fixes the shape: two pointers (JNI env and receiver) and a reference return.
        /// </summary>
        static Delegate GetGetCaptureParametersHandler ()
        {
            if (cb_getCaptureParameters == null)
                cb_getCaptureParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCaptureParameters);
            return cb_getCaptureParameters;
        }

        static global::System.IntPtr n_GetCaptureParameters (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // DoNotTransfer because the receiver reference belongs to the Java caller. This only
            // finds or creates the managed wrapper and must not release that reference.
            NativeCameraFrameData __this = global::Java.Lang.Object.GetObject<NativeCameraFrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Java owns what comes back, so the managed value is turned into a fresh local JNI
            // reference instead of handing out the wrapper's own handle.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CaptureParameters);
        }
#pragma warning restore 0169

        /// <summary>
        /// A subclass supplies this value; Java reaches it through getCaptureParameters via the
        /// handler above.
        /// </summary>
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters CaptureParameters {
            [global::Android.Runtime.Register ("getCaptureParameters", "()Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;", "GetGetCaptureParametersHandler")]
            get;
        }

        /// <summary>
        /// Cached delegate for asFrameData, filled on first use by the getter below.
        /// </summary>
        static Delegate? cb_asFrameData;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy create-then-reuse pattern as the capture-parameters handler, with the same
        /// reference-returning marshal shape.
        /// </summary>
        static Delegate GetAsFrameDataHandler ()
        {
            if (cb_asFrameData == null)
                cb_asFrameData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsFrameData);
            return cb_asFrameData;
        }

        static global::System.IntPtr n_AsFrameData (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // The receiver is resolved without taking ownership, as in every n_ method here.
            NativeCameraFrameData __this = global::Java.Lang.Object.GetObject<NativeCameraFrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The result goes back to Java as a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AsFrameData ());
        }
#pragma warning restore 0169

        /// <summary>
        /// A subclass returns a NativeFrameData, which is a different Java type (from the data
        /// package). Java reaches it through asFrameData.
        /// </summary>
        [global::Android.Runtime.Register ("asFrameData", "()Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;", "GetAsFrameDataHandler")]
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData AsFrameData ();

        /// <summary>
        /// Cached delegate for Java's release(), created on first request.
        /// </summary>
        static Delegate? cb_release;
#pragma warning disable 0169
        /// <summary>
        /// _JniMarshal_PP_V is the void-returning shape: only the env and receiver pointers, with
        /// nothing passed back.
        /// </summary>
        static Delegate GetReleaseHandler ()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
            return cb_release;
        }

        static void n_Release (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            NativeCameraFrameData __this = global::Java.Lang.Object.GetObject<NativeCameraFrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Forwards straight to the subclass. There is no return value and no array to copy
            // back.
            __this.Release ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Called by Java's release(), which has the ()V signature. The meaning of the call lies
        /// wholly in the subclass.
        /// </summary>
        [global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
        public abstract void Release ();

        /// <summary>
        /// Cached delegate for Java's retain(), built the same way as the one for release.
        /// </summary>
        static Delegate? cb_retain;
#pragma warning disable 0169
        static Delegate GetRetainHandler ()
        {
            if (cb_retain == null)
                cb_retain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Retain);
            return cb_retain;
        }

        static void n_Retain (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            NativeCameraFrameData __this = global::Java.Lang.Object.GetObject<NativeCameraFrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the subclass's Retain. Its behaviour is defined only there.
            __this.Retain ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Called by Java's retain(). It is paired in shape with Release, and both are void with no
        /// arguments.
        /// </summary>
        [global::Android.Runtime.Register ("retain", "()V", "GetRetainHandler")]
        public abstract void Retain ();

        /// <summary>
        /// Builds a new Java object for a managed subclass. The base gets IntPtr.Zero, so no Java
        /// object exists yet when this body starts.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NativeCameraFrameData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // If the handle is already set, a Java object came first and created this managed
            // peer, so creating another Java instance would duplicate it.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            {
                // Uses the runtime type, not this class, so a subclass gets its own matching Java
                // class through the no-argument "()V" constructor.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // SetHandle takes ownership of the new local reference. It runs before
                // FinishCreateInstance, so the object already has its handle when the Java
                // constructor is invoked.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for Java's takeBuffer, created on first request.
        /// </summary>
        static Delegate? cb_takeBuffer;
#pragma warning disable 0169
        static Delegate GetTakeBufferHandler ()
        {
            if (cb_takeBuffer == null)
                cb_takeBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TakeBuffer);
            return cb_takeBuffer;
        }

        static global::System.IntPtr n_TakeBuffer (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            NativeCameraFrameData __this = global::Java.Lang.Object.GetObject<NativeCameraFrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // NewArray copies the managed bytes into a new Java byte[] and returns it as a local
            // reference. Later changes to either array do not reach the other.
            return global::Android.Runtime.JNIEnv.NewArray (__this.TakeBuffer ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns raw bytes to Java's takeBuffer, signature ()[B.
        /// </summary>
        [global::Android.Runtime.Register ("takeBuffer", "()[B", "GetTakeBufferHandler")]
        public abstract byte[] TakeBuffer ();

        /// <summary>
        /// Cached delegate for Java's update. The long name encodes the JNI signature so that
        /// overloads cannot clash.
        /// </summary>
        static Delegate? cb_update_IIarrayBLcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetUpdate_IIarrayBLcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_Handler ()
		{
			if (cb_update_IIarrayBLcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_ == null)
				cb_update_IIarrayBLcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILLILLL_V) n_Update_IIarrayBLcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_);
			return cb_update_IIarrayBLcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_;
		}

		static void n_Update_IIarrayBLcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, int p1, global::System.IntPtr native_p2, global::System.IntPtr native_p3, int p4, global::System.IntPtr native_p5, global::System.IntPtr native_p6, global::System.IntPtr native_p7)
		{
			NativeCameraFrameData __this = global::Java.Lang.Object.GetObject<NativeCameraFrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte[] into a new managed array, or gives null when no
			// array was passed.
			var p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? p3 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis p5 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis> (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters? p6 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters> (native_p6, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Long p7 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p7, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The object arguments are wrappers around the caller's Java references, so changes
			// through them act on the Java objects directly. Only p2 is a separate managed copy.
			__this.Update (p0, p1, p2, p3, p4, p5, p6, p7);
			// Writes the managed copy back into the Java array, so whatever Update stored in p2 is
			// seen by the Java caller.
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point for Java's update. The argument order matches the JNI signature in the
		/// attribute, which the marshal shape above relies on.
		/// </summary>
		[global::Android.Runtime.Register ("update", "(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;Ljava/lang/Long;)V", "GetUpdate_IIarrayBLcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_Handler")]
		public abstract void Update (int p0, int p1, byte[]? p2, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? p3, int p4, global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis? p5, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters? p6, global::Java.Lang.Long? p7);

[global::Android.Runtime.Register ("create", "(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;Ljava/lang/Long;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? Create (int p0, int p1, byte[]? p2, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? p3, int p4, global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis? p5, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters? p6, global::Java.Lang.Long? p7)
		{
			const string __id = "create.(II[BLcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;Ljava/lang/Long;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;";
			// Makes a Java copy of p2 for the call. When p2 is null, the finally block skips both
			// the copy-back and the delete.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// Eight slots, one per Java parameter. Each index must match that parameter's
				// position in the signature, so index 2 holds the Java array handle and not p2
				// itself.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				// The result is a local reference. GetObject with TransferLocalRef takes ownership
				// of it and returns an existing wrapper or a new one.
				global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws. It copies any changes Java made back into
				// p2, then frees the local array reference.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps every managed reference argument reachable until the Java call has
				// returned, so none is collected while Java still uses it.
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p5);
				GC.KeepAlive (p6);
				GC.KeepAlive (p7);
			}
		}

[global::Android.Runtime.Register ("createEmpty", "()Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? CreateEmpty ()
		{
			const string __id = "createEmpty.()Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;";
			global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Takes ownership of the returned local reference, exactly as Create does.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (__r.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java's updateNv21, keyed by its full signature the same way as
		/// update's.
		/// </summary>
		static Delegate? cb_updateNv21_IIarrayBLjava_nio_ByteBuffer_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IIILcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetUpdateNv21_IIarrayBLjava_nio_ByteBuffer_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IIILcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_Handler ()
		{
			if (cb_updateNv21_IIarrayBLjava_nio_ByteBuffer_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IIILcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_ == null)
				cb_updateNv21_IIarrayBLjava_nio_ByteBuffer_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IIILcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILLLLIIILILLL_V) n_UpdateNv21_IIarrayBLjava_nio_ByteBuffer_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IIILcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_);
			return cb_updateNv21_IIarrayBLjava_nio_ByteBuffer_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IIILcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_;
		}

		static void n_UpdateNv21_IIarrayBLjava_nio_ByteBuffer_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IIILcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, int p1, global::System.IntPtr native_p2, global::System.IntPtr native_p3, global::System.IntPtr native_p4, global::System.IntPtr native_p5, int p6, int p7, int p8, global::System.IntPtr native_p9, int p10, global::System.IntPtr native_p11, global::System.IntPtr native_p12, global::System.IntPtr native_p13)
		{
			NativeCameraFrameData __this = global::Java.Lang.Object.GetObject<NativeCameraFrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Only p2 arrives as a copied managed array. The three ByteBuffer arguments p3 to p5
			// are wrappers around the same Java buffers.
			var p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Nio.ByteBuffer? p3 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? p4 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? p5 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? p9 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool> (native_p9, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis p11 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis> (native_p11, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters? p12 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters> (native_p12, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Long p13 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p13, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Arguments pass through in signature order, and the int slots p6, p7, p8 and p10 are
			// not checked or changed here.
			__this.UpdateNv21 (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13);
			// Copies the managed p2 back into the Java array after the call. Writes made through
			// the ByteBuffers need no copy-back because they already act on the Java buffers.
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point for Java's updateNv21. The parameter list mirrors createNv21FrameData below.
		/// </summary>
		[global::Android.Runtime.Register ("updateNv21", "(II[BLjava/nio/ByteBuffer;Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;IIILcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;Ljava/lang/Long;)V", "GetUpdateNv21_IIarrayBLjava_nio_ByteBuffer_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IIILcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameDataPool_ILcom_evsanix_datacapture_core_internal_module_common_geometry_NativeAxis_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraCaptureParameters_Ljava_lang_Long_Handler")]
		public abstract void UpdateNv21 (int p0, int p1, byte[]? p2, global::Java.Nio.ByteBuffer? p3, global::Java.Nio.ByteBuffer? p4, global::Java.Nio.ByteBuffer? p5, int p6, int p7, int p8, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? p9, int p10, global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis? p11, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters? p12, global::Java.Lang.Long? p13);

[global::Android.Runtime.Register ("createNv21FrameData", "(II[BLjava/nio/ByteBuffer;Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;IIILcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;Ljava/lang/Long;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? CreateNv21FrameData (int p0, int p1, byte[]? p2, global::Java.Nio.ByteBuffer? p3, global::Java.Nio.ByteBuffer? p4, global::Java.Nio.ByteBuffer? p5, int p6, int p7, int p8, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameDataPool? p9, int p10, global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry.NativeAxis? p11, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraCaptureParameters? p12, global::Java.Lang.Long? p13)
		{
			const string __id = "createNv21FrameData.(II[BLjava/nio/ByteBuffer;Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;IIILcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool;ILcom/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis;Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameters;Ljava/lang/Long;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;";
			// As in Create, only the byte array is copied into a Java array. The three ByteBuffers
			// pass as references to their existing Java objects.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// Fourteen slots, indexed 0 to 13 in signature order. Index 2 is the Java copy of
				// p2, and the ByteBuffers sit at 3 to 5.
				JniArgumentValue* __args = stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				__args [11] = new JniArgumentValue (p11);
				__args [12] = new JniArgumentValue (p12);
				__args [13] = new JniArgumentValue (p13);
				// The result is owned through TransferLocalRef on the next line, so no local
				// reference is left behind.
				global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies changes Java made back into p2 and frees the temporary array, even if the
				// call threw.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Every reference argument, including all three ByteBuffers, is kept reachable
				// until the Java call has completed.
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
				GC.KeepAlive (p9);
				GC.KeepAlive (p11);
				GC.KeepAlive (p12);
				GC.KeepAlive (p13);
			}
		}

[global::Android.Runtime.Register ("getByteBuffer", "(Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)[B", "")]
		public static unsafe byte[]? GetByteBuffer (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? p0)
		{
			const string __id = "getByteBuffer.(Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray with TransferLocalRef copies the Java byte[] into a new managed array
				// and releases the local reference, so the caller gets an independent copy or
				// null.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only p0 needs keeping alive, because this call sends no arrays out.
				GC.KeepAlive (p0);
			}
		}
	}
}
