/*
 * Binds the Java class NativeArucoDictionary, whose instances come from two static factories that
 * call Java static methods: CreateWithMarkers takes an int and a list of NativeArucoMarker, and
 * FromPreset takes an ArucoDictionaryPreset. Each factory packs its arguments into a
 * stack-allocated JNI argument array in signature order, invokes the method through the shared
 * lookup state, and wraps the returned reference as a managed object that takes ownership of it.
 * Their finally blocks release temporary Java objects and keep the managed arguments alive until
 * the call ends. NativeArucoDictionaryInvoker wraps Java instances that have no managed subclass.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
    [Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary", DoNotGenerateAcw = true)]
    public abstract class NativeArucoDictionary : Java.Lang.Object
    {
        /// <summary>
        /// Lookup state for the Java class path, used by the constructor and both static factories.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary", typeof(NativeArucoDictionary));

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

        protected NativeArucoDictionary(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object for a managed subclass, skipping creation when a handle is
        /// already attached; the steps match the constructor of NativeAbstractStructuredAppendData.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeArucoDictionary() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            {
                var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeArucoDictionary']/method[@name='createWithMarkers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList&lt;com.evsanix.datacapture.barcode.internal.sdk.data.NativeArucoMarker&gt;']]"
        [Register("createWithMarkers", "(ILjava/util/ArrayList;)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoDictionary CreateWithMarkers(int p0, global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoMarker>? p1)
        {
            // Id string for the static Java method; its parameter and return parts must match
            // createWithMarkers exactly.
            const string __id = "createWithMarkers.(ILjava/util/ArrayList;)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary;";
            // Builds a Java list from p1 before the try block, so a failure here leaves nothing to
            // free. Once inside the try, the list's local reference is deleted on every path out.
            IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoMarker>.ToLocalJniHandle (p1);
            try
            {
                // Two slots in signature order: the int p0 first, then the list reference.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef gives the returned local reference to the wrapper, so it is not
                // deleted here.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoDictionary>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the temporary Java list whether the call returns or throws; KeepAlive
                // stops p1 from being collected until the native call is over.
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeArucoDictionary']/method[@name='fromPreset' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.ArucoDictionaryPreset']]"
        [Register("fromPreset", "(Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoDictionary FromPreset(global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset? p0)
        {
            const string __id = "fromPreset.(Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null preset becomes a null Java reference. Otherwise the preset's existing
                // Java handle is passed, so no Java copy is made and nothing needs deleting
                // afterwards.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoDictionary>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only KeepAlive is needed here, because FromPreset creates no temporary Java
                // object.
                GC.KeepAlive(p0);
            }
        }
    }

    /// <summary>
    /// Wraps NativeArucoDictionary instances from Java that have no managed subclass. The base
    /// declares no abstract members, so this class adds only the runtime plumbing.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary", DoNotGenerateAcw=true)]
    internal class NativeArucoDictionaryInvoker : NativeArucoDictionary {

        /// <summary>
        /// Own lookup state, keyed to the invoker type so ManagedPeerType reports the invoker.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary", typeof (NativeArucoDictionaryInvoker));

        public NativeArucoDictionaryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    }
}
