/*
 * Exposes a Java enum of three camera positions to managed code. Each static property looks up the
 * named static field of the Java class through the shared member table and wraps the reference
 * that comes back. The threshold overrides point the base class at that same Java class. The
 * handle constructor is how the runtime wraps instances that Java returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
    [Register("com/evsanix/datacapture/core/source/CameraPosition", DoNotGenerateAcw = true)]
    public sealed class CameraPosition : Java.Lang.Enum
    {
        /// <summary>
        /// Holds the Java class behind this type and resolves its fields by name and JNI signature.
        /// The constants and the threshold overrides all read from it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/CameraPosition", typeof(CameraPosition));

        /// <summary>
        /// Example: reading WorldFacing asks for the key
        /// "WORLD_FACING.Lcom/evsanix/datacapture/core/source/CameraPosition;".
        /// </summary>
        [Register("WORLD_FACING")]
        public static CameraPosition WorldFacing => GetConstant("WORLD_FACING");

        [Register("USER_FACING")]
        public static CameraPosition UserFacing => GetConstant("USER_FACING");

        [Register("UNSPECIFIED")]
        public static CameraPosition Unspecified => GetConstant("UNSPECIFIED");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static CameraPosition GetConstant(string field) =>
            GetObject<CameraPosition>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/source/CameraPosition;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// The transfer value decides whether the wrapper takes over the reference or only borrows
        /// it. No Java call is made here.
        /// </summary>
        internal CameraPosition(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
