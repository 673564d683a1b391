/*
 * Exposes the Java TorchState enum's AUTO, OFF and ON constants as managed objects. Each property
 * reads the matching Java static field through the shared peer-member table and wraps the local
 * reference it returns, and the wrapper takes over that reference. The table is keyed by the Java
 * class name and also backs the overrides that report which Java class stands behind this managed
 * type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
    [Register("com/evsanix/datacapture/core/source/TorchState", DoNotGenerateAcw = true)]
    public sealed class TorchState : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/TorchState", typeof(TorchState));

        [Register("AUTO")]
        public static TorchState Auto => GetConstant("AUTO");

        [Register("OFF")]
        public static TorchState Off => GetConstant("OFF");

        [Register("ON")]
        public static TorchState On => GetConstant("ON");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static TorchState GetConstant(string field) =>
            GetObject<TorchState>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/source/TorchState;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// Used by the runtime to wrap an existing Java constant. transfer tells the base class
        /// whether this wrapper now owns the reference.
        /// </summary>
        internal TorchState(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
