/*
 * Managed mirror of a Java enum with three expiration values. Each static property fetches its
 * field from the Java class through GetConstant, keyed by the field name plus the enum's type
 * signature, and wraps the reference it gets back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.License
{
    [Register("com/evsanix/datacapture/core/license/Expiration", DoNotGenerateAcw = true)]
    public sealed class Expiration : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/license/Expiration", typeof(Expiration));

        /// <summary>
        /// The property and Java field names differ in case, Available against AVAILABLE; only the
        /// Register attribute and the GetConstant string carry the Java name.
        /// </summary>
        [Register("AVAILABLE")]
        public static Expiration Available => GetConstant("AVAILABLE");

        [Register("NOT_AVAILABLE")]
        public static Expiration NotAvailable => GetConstant("NOT_AVAILABLE");

        [Register("PERPETUAL")]
        public static Expiration Perpetual => GetConstant("PERPETUAL");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static Expiration GetConstant(string field) =>
            GetObject<Expiration>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/license/Expiration;").Handle, JniHandleOwnership.TransferLocalRef);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal Expiration(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
