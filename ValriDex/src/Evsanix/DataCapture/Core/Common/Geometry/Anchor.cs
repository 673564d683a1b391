/*
 * Exposes the nine values of the Java enum Anchor, a three-by-three grid from top-left to
 * bottom-right. Each property reads the matching static Java field through GetConstant. The
 * overrides give the base class the peer member table and the Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    [Register("com/evsanix/datacapture/core/common/geometry/Anchor", DoNotGenerateAcw = true)]
    public sealed class Anchor : Java.Lang.Enum
    {
        /// <summary>
        /// Peer member table keyed by the JNI class name; GetConstant and the overrides all use it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/geometry/Anchor", typeof(Anchor));

        /// <summary>
        /// The string passed to GetConstant picks the Java field that is read, and the Register
        /// value names the same field. For TopLeft, GetConstant reads TOP_LEFT with the Anchor type
        /// signature.
        /// </summary>
        [Register("TOP_LEFT")]
        public static Anchor TopLeft => GetConstant("TOP_LEFT");

        [Register("TOP_CENTER")]
        public static Anchor TopCenter => GetConstant("TOP_CENTER");

        [Register("TOP_RIGHT")]
        public static Anchor TopRight => GetConstant("TOP_RIGHT");

        [Register("CENTER_LEFT")]
        public static Anchor CenterLeft => GetConstant("CENTER_LEFT");

        [Register("CENTER")]
        public static Anchor Center => GetConstant("CENTER");

        [Register("CENTER_RIGHT")]
        public static Anchor CenterRight => GetConstant("CENTER_RIGHT");

        [Register("BOTTOM_LEFT")]
        public static Anchor BottomLeft => GetConstant("BOTTOM_LEFT");

        [Register("BOTTOM_CENTER")]
        public static Anchor BottomCenter => GetConstant("BOTTOM_CENTER");

        [Register("BOTTOM_RIGHT")]
        public static Anchor BottomRight => GetConstant("BOTTOM_RIGHT");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static Anchor GetConstant(string field) =>
            GetObject<Anchor>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Hands the base class this type's member table.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Java class handle the base class uses for this binding.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an Anchor reference that Java returns; transfer tells whether the wrapper takes
        /// over that reference.
        /// </summary>
        internal Anchor(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
