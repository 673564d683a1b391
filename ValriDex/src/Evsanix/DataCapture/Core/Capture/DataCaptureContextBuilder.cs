/*
 * Wraps the Java builder for a DataCaptureContext. Each option method marshals its argument, calls
 * the Java method nonvirtually and wraps the returned reference; Build then turns the configured
 * builder into a context. String arguments are created as local references and deleted in finally
 * blocks. The settings object is kept alive for the length of its call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// Each option returns the builder Java hands back, which the caller keeps for the next option and for Build.
    /// </summary>
    [Register("com/evsanix/datacapture/core/capture/DataCaptureContextBuilder", DoNotGenerateAcw = true)]
    public sealed class DataCaptureContextBuilder : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to its Java class. The signature strings below must match its
        /// declarations exactly.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/capture/DataCaptureContextBuilder", typeof(DataCaptureContextBuilder));

        [Register("build", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
        public unsafe DataCaptureContext Build()
        {
            // Takes no arguments. The result is a new context wrapper that owns the returned local
            // reference.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("build.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", this, null);
            return GetObject<DataCaptureContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("deviceName", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
        public unsafe DataCaptureContextBuilder DeviceName(string deviceName)
        {
            // The Java string lives only for this call and is deleted in the finally block, even
            // if Java throws.
            IntPtr native_deviceName = JNIEnv.NewString(deviceName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_deviceName);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("deviceName.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", this, __args);
                // Wraps whatever builder Java returns and takes over its local reference.
                return GetObject<DataCaptureContextBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_deviceName);
            }
        }

        [Register("externalId", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
        public unsafe DataCaptureContextBuilder ExternalId(string externalId)
        {
            // Marshalled the same way as DeviceName; only the Java method differs.
            IntPtr native_externalId = JNIEnv.NewString(externalId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_externalId);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("externalId.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", this, __args);
                return GetObject<DataCaptureContextBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_externalId);
            }
        }

        [Register("settings", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
        public unsafe DataCaptureContextBuilder Settings(DataCaptureContextSettings settings)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Null settings become a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("settings.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", this, __args);
                return GetObject<DataCaptureContextBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps settings reachable until the call returns, since Java was given only its
                // raw handle.
                GC.KeepAlive(settings);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by Builder and by each option method to wrap the builder reference that comes back.
        /// </summary>
        internal DataCaptureContextBuilder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
