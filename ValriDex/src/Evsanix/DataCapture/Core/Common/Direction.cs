/*
 * Mirrors the Java Direction enum as a managed class in which each static property reads the
 * matching Java static field. All seven constants go through GetConstant, which wraps the
 * reference Java returns. Nothing is cached on the managed side, so every property read crosses
 * JNI. Adding a constant takes a new property whose Register name and field string both match the
 * Java field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common
{
    [Register("com/evsanix/datacapture/core/common/Direction", DoNotGenerateAcw = true)]
    public sealed class Direction : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/Direction", typeof(Direction));

        /// <summary>
        /// The Register name and the string passed to GetConstant must both equal the Java field
        /// name, or the lookup fails at run time.
        /// </summary>
        [Register("LEFT_TO_RIGHT")]
        public static Direction LeftToRight => GetConstant("LEFT_TO_RIGHT");

        [Register("RIGHT_TO_LEFT")]
        public static Direction RightToLeft => GetConstant("RIGHT_TO_LEFT");

        [Register("HORIZONTAL")]
        public static Direction Horizontal => GetConstant("HORIZONTAL");

        [Register("TOP_TO_BOTTOM")]
        public static Direction TopToBottom => GetConstant("TOP_TO_BOTTOM");

        [Register("BOTTOM_TO_TOP")]
        public static Direction BottomToTop => GetConstant("BOTTOM_TO_TOP");

        [Register("VERTICAL")]
        public static Direction Vertical => GetConstant("VERTICAL");

        /// <summary>
        /// None is an ordinary constant read from Java, not a managed null.
        /// </summary>
        [Register("NONE")]
        public static Direction None => GetConstant("NONE");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static Direction GetConstant(string field) =>
            GetObject<Direction>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/common/Direction;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// The runtime calls this when a Java Direction reference needs a managed wrapper.
        /// </summary>
        internal Direction(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
