/*
 * Exposes the Java VideoResolution enum's AUTO, FULL_HD, HD and UHD4K constants as managed
 * objects. Every property reads the matching Java static field through the shared peer-member
 * table and wraps the local reference it returns, and the wrapper takes over that reference. The
 * table is keyed by the Java class name and also backs the overrides that tell the runtime which
 * Java class stands behind this type when it builds or checks wrappers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
    [Register("com/evsanix/datacapture/core/source/VideoResolution", DoNotGenerateAcw = true)]
    public sealed class VideoResolution : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/VideoResolution", typeof(VideoResolution));

        [Register("AUTO")]
        public static VideoResolution Auto => GetConstant("AUTO");

        [Register("FULL_HD")]
        public static VideoResolution FullHd => GetConstant("FULL_HD");

        [Register("HD")]
        public static VideoResolution Hd => GetConstant("HD");

        [Register("UHD4K")]
        public static VideoResolution Uhd4k => GetConstant("UHD4K");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static VideoResolution GetConstant(string field) =>
            GetObject<VideoResolution>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/source/VideoResolution;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// whether this wrapper takes over the reference it is given.
        /// </summary>
        internal VideoResolution(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
