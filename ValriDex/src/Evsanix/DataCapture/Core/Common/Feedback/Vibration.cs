/*
 * Binds the Java Vibration class so managed code can hold one through a JNI peer. It offers only
 * the static DefaultVibration and the overrides the Java.Lang.Object base needs, and instances
 * wrap references returned from Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    [Register("com/evsanix/datacapture/core/common/feedback/Vibration", DoNotGenerateAcw = true)]
    public sealed class Vibration : Java.Lang.Object
    {
        /// <summary>
        /// Looks up the Java class and its members by JNI name; every call in this class goes
        /// through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Vibration", typeof(Vibration));

        /// <summary>
        /// Each read invokes the static Java method defaultVibration and wraps the returned local
        /// reference, giving its ownership to the wrapper.
        /// </summary>
        public static unsafe Vibration DefaultVibration
        {
            [Register("defaultVibration", "()Lcom/evsanix/datacapture/core/common/feedback/Vibration;", "")]
            get => GetObject<Vibration>(_members.StaticMethods.InvokeObjectMethod("defaultVibration.()Lcom/evsanix/datacapture/core/common/feedback/Vibration;", null).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Wraps an existing Java reference; transfer states who owns it.
        /// </summary>
        internal Vibration(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
