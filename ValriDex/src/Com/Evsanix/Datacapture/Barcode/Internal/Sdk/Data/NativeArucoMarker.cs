/*
 * Binds the Java class NativeArucoMarker as an abstract managed class. Managed code can override
 * Size and GetBits, and Java reaches those overrides through n_GetSize and n_GetBits, each
 * registered via a delegate that is built once and cached. The static Create calls a Java factory
 * with an int and a byte array, copying the array to Java before the call and back afterwards. All
 * members share one lookup state keyed to the Java class path.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
    [Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoMarker", DoNotGenerateAcw = true)]
    public abstract class NativeArucoMarker : Java.Lang.Object
    {
        /// <summary>
        /// Per-type lookup state; the class path must match the Java class for the factory and
        /// callbacks to resolve.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoMarker", typeof(NativeArucoMarker));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected NativeArucoMarker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Attaches a new Java object of this instance's runtime type unless a handle is already
        /// set.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeArucoMarker() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            {
                var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Cached delegate for getSize; null until the runtime first requests the handler.
        /// </summary>
        static Delegate? cb_getSize;
#pragma warning disable CA1416

        static Delegate GetGetSizeHandler()
        {
            if (cb_getSize == null)
                cb_getSize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSize);
            return cb_getSize;
        }

        /// <summary>
        /// Finds the managed object for native__this without taking its reference and returns its
        /// Size as a JNI int.
        /// </summary>
        static int n_GetSize(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoMarker __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Size;
        }

#pragma warning restore CA1416

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeArucoMarker']/method[@name='getSize' and count(parameter)=0]"
        public abstract int Size
        {
            [Register("getSize", "()I", "GetGetSizeHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeArucoMarker']/method[@name='create' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register("create", "(I[B)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoMarker;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoMarker Create(int p0, byte[] p1)
        {
            // p0 and the byte array are passed in the order the (I[B) signature gives.
            const string __id = "create.(I[B)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoMarker;";
            // NewArray copies p1 into a new Java byte array; the Java call works on that copy, not
            // on p1 itself.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The returned local reference becomes owned by the new wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoMarker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The copy-back and release run only for a non-null p1. CopyArray writes the Java
                // array's contents back into p1, so any change the Java method made to the bytes
                // is visible to the caller; the temporary Java array is freed afterwards.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cached delegate for getBits, built once on first request.
        /// </summary>
        static Delegate? cb_getBits;
#pragma warning disable CA1416

        static Delegate GetGetBitsHandler()
        {
            if (cb_getBits == null)
                cb_getBits = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetBits);
            return cb_getBits;
        }

        /// <summary>
        /// Copies the override's byte array into a new Java byte[] for the caller; Java changes to
        /// that copy do not reach the managed array.
        /// </summary>
        static IntPtr n_GetBits(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoMarker __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray(__this.GetBits());
        }

#pragma warning restore CA1416

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeArucoMarker']/method[@name='getBits' and count(parameter)=0]"
        [Register("getBits", "()[B", "GetGetBitsHandler")]
        public abstract byte[] GetBits();
    }
}
