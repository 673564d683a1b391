/*
 * Binds the Java Sound class. DefaultSound asks a Java static factory for the default sound on
 * every read, and the public constructor builds a Java Sound from a resource string. The string is
 * copied into a temporary Java string for the call, and that local reference is always deleted
 * afterwards, whether construction succeeds or throws. Java objects that already exist are wrapped
 * through the internal constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    [Register("com/evsanix/datacapture/core/common/feedback/Sound", DoNotGenerateAcw = true)]
    public sealed class Sound : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Sound", typeof(Sound));

        public static unsafe Sound DefaultSound
        {
            [Register("defaultSound", "()Lcom/evsanix/datacapture/core/common/feedback/Sound;", "")]
            get => GetObject<Sound>(_members.StaticMethods.InvokeObjectMethod("defaultSound.()Lcom/evsanix/datacapture/core/common/feedback/Sound;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe Sound(string resource)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;)V";

            // The early return comes before any Java string is made, so nothing needs releasing on
            // this path.
            if (Handle != IntPtr.Zero)
                return;

            // A null resource gives a zero JNI reference here instead of throwing.
            IntPtr native_resource = JNIEnv.NewString(resource);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_resource);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Only the temporary Java string is released here, because the new Sound's own
                // reference was already handed to SetHandle.
                JNIEnv.DeleteLocalRef(native_resource);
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

        internal Sound(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
