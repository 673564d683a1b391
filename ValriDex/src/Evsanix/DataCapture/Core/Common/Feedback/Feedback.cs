/*
 * Binds the Java Feedback class, which pairs an optional vibration with an optional sound.
 * DefaultFeedback calls a Java static factory on every read. The public constructor makes a new
 * Java object from its two arguments and passes a null JNI reference for either argument that is
 * null. Wrappers for Java objects that already exist come through the internal constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    /// <summary>
    /// A vibration and a sound given together, either of them may be null.
    /// </summary>
    [Register("com/evsanix/datacapture/core/common/feedback/Feedback", DoNotGenerateAcw = true)]
    public sealed class Feedback : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Feedback", typeof(Feedback));

        public static unsafe Feedback DefaultFeedback
        {
            [Register("defaultFeedback", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get => GetObject<Feedback>(_members.StaticMethods.InvokeObjectMethod("defaultFeedback.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register(".ctor", "(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;)V", "")]
        public unsafe Feedback(Vibration vibration, Sound sound)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;)V";

            // A handle that is already set means a Java object is already attached, so the
            // constructor returns without making a second one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The arguments on the stack hold only raw handles, so the managed wrappers must
                // stay reachable until the call ends.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(vibration == null ? IntPtr.Zero : vibration.Handle);
                __args[1] = new JniArgumentValue(sound == null ? IntPtr.Zero : sound.Handle);
                // Start returns the new Java object, SetHandle takes over its local reference, and
                // Finish completes construction with the same signature and arguments, in that
                // order.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Both wrappers are kept alive through the JNI calls so that the garbage collector
                // cannot finalize one and release its handle while Java still uses it.
                GC.KeepAlive(vibration);
                GC.KeepAlive(sound);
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

        internal Feedback(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
