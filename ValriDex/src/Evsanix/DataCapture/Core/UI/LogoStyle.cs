/*
 * Exposes the two constants of a Java enum class as managed objects. Each public property hands
 * its Java field name to GetConstant, which reads the static field through the shared _members
 * table and wraps the reference it gets back. Managed code cannot create new values, because the
 * only constructor is internal and takes an existing Java reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI
{
    [Register("com/evsanix/datacapture/core/ui/LogoStyle", DoNotGenerateAcw = true)]
    public sealed class LogoStyle : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/LogoStyle", typeof(LogoStyle));

        [Register("MINIMAL")]
        public static LogoStyle Minimal => GetConstant("MINIMAL");

        [Register("EXTENDED")]
        public static LogoStyle Extended => GetConstant("EXTENDED");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static LogoStyle GetConstant(string field) =>
            GetObject<LogoStyle>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/ui/LogoStyle;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over that
        /// reference or leaves it with the caller.
        /// </summary>
        internal LogoStyle(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
