/*
 * Managed mirror of a Java enum listing seven channel constants, A, B, G, R, V, U and Y. Every
 * static property asks Java for the field of that name through GetConstant and wraps the reference
 * it returns, so each read is a JNI call. Nothing here reads the Java ordinals, so the order of
 * the properties carries no meaning.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Graphic
{
    [Register("com/evsanix/datacapture/core/common/graphic/Channel", DoNotGenerateAcw = true)]
    public sealed class Channel : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/graphic/Channel", typeof(Channel));

        /// <summary>
        /// Here the property name and the Java field name are the same single letter, but the
        /// lookup only uses the string; a typo in it fails at run time, not at build time.
        /// </summary>
        [Register("A")]
        public static Channel A => GetConstant("A");

        [Register("B")]
        public static Channel B => GetConstant("B");

        [Register("G")]
        public static Channel G => GetConstant("G");

        [Register("R")]
        public static Channel R => GetConstant("R");

        [Register("V")]
        public static Channel V => GetConstant("V");

        [Register("U")]
        public static Channel U => GetConstant("U");

        [Register("Y")]
        public static Channel Y => GetConstant("Y");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static Channel GetConstant(string field) =>
            GetObject<Channel>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Exposes the peer table to the Java.Interop runtime; the attributes hide it from the
        /// debugger and the editor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal Channel(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
