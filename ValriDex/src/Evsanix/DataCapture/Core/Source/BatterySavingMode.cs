/*
 * Managed mirror of a Java enum with three battery saving modes, Auto, Off and On. Each property
 * reads the Java static field through GetConstant and wraps the returned reference, so every
 * access is a JNI call and nothing is cached here.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
    [Register("com/evsanix/datacapture/core/source/BatterySavingMode", DoNotGenerateAcw = true)]
    public sealed class BatterySavingMode : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/BatterySavingMode", typeof(BatterySavingMode));

        /// <summary>
        /// A mismatch between these strings and the Java field names only shows at run time, when
        /// the static field lookup fails.
        /// </summary>
        [Register("AUTO")]
        public static BatterySavingMode Auto => GetConstant("AUTO");

        [Register("OFF")]
        public static BatterySavingMode Off => GetConstant("OFF");

        [Register("ON")]
        public static BatterySavingMode On => GetConstant("ON");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static BatterySavingMode GetConstant(string field) =>
            GetObject<BatterySavingMode>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/source/BatterySavingMode;").Handle, JniHandleOwnership.TransferLocalRef);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal BatterySavingMode(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
