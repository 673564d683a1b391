/*
 * Wraps the Java enum of frame source states: nine constants covering steady states such as on,
 * off and standby and the transitions between them. IFrameSourceListener.OnStateChanged delivers
 * one of these as its new state. The invoker wraps that incoming handle as this type. Each static
 * property fetches its Java field through the member table on every read, and the threshold
 * overrides tie base-class dispatch to this Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
    [Register("com/evsanix/datacapture/core/source/FrameSourceState", DoNotGenerateAcw = true)]
    public sealed class FrameSourceState : Java.Lang.Enum
    {
        /// <summary>
        /// Resolves the enum's static fields by name plus type signature for all nine constants.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/FrameSourceState", typeof(FrameSourceState));

        [Register("ON")]
        public static FrameSourceState On => GetConstant("ON");

        [Register("OFF")]
        public static FrameSourceState Off => GetConstant("OFF");

        [Register("STARTING")]
        public static FrameSourceState Starting => GetConstant("STARTING");

        [Register("STOPPING")]
        public static FrameSourceState Stopping => GetConstant("STOPPING");

        [Register("STANDBY")]
        public static FrameSourceState Standby => GetConstant("STANDBY");

        /// <summary>
        /// Example: BootingUp reads the Java field BOOTING_UP; each managed name is the Java name
        /// in Pascal case without underscores.
        /// </summary>
        [Register("BOOTING_UP")]
        public static FrameSourceState BootingUp => GetConstant("BOOTING_UP");

        [Register("WAKING_UP")]
        public static FrameSourceState WakingUp => GetConstant("WAKING_UP");

        [Register("GOING_TO_SLEEP")]
        public static FrameSourceState GoingToSleep => GetConstant("GOING_TO_SLEEP");

        [Register("SHUTTING_DOWN")]
        public static FrameSourceState ShuttingDown => GetConstant("SHUTTING_DOWN");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static FrameSourceState GetConstant(string field) =>
            GetObject<FrameSourceState>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/source/FrameSourceState;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// The transfer value decides whether the wrapper owns the reference. The listener callback
        /// in the invoker wraps states without transfer, so those wrappers only borrow the handle.
        /// </summary>
        internal FrameSourceState(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
