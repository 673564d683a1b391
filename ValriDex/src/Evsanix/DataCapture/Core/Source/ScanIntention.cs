/*
 * Exposes the Java ScanIntention enum's MANUAL and SMART constants as managed objects. Each
 * property reads the Java static field through the shared peer-member table and wraps the returned
 * local reference, and the wrapper takes over that reference. The same table, keyed by the Java
 * class name, also backs the overrides that tell the runtime which Java class stands behind this
 * type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
    [Register("com/evsanix/datacapture/core/source/ScanIntention", DoNotGenerateAcw = true)]
    public sealed class ScanIntention : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/ScanIntention", typeof(ScanIntention));

        [Register("MANUAL")]
        public static ScanIntention Manual => GetConstant("MANUAL");

        [Register("SMART")]
        public static ScanIntention Smart => GetConstant("SMART");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static ScanIntention GetConstant(string field) =>
            GetObject<ScanIntention>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/source/ScanIntention;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// whether this wrapper takes over the reference.
        /// </summary>
        internal ScanIntention(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
