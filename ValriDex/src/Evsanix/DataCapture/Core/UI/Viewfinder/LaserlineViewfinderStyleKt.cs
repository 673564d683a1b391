/*
 * Gives managed code wrappers for two Java classes, LaserlineViewfinderStyleKt and its nested
 * WhenMappings, neither of which exposes any field or method here. Each wrapper ties a managed
 * type to its JNI class name through its own static _members, and its class_ref, JniPeerMembers
 * and ThresholdType are read from that. Both wrappers have only an internal constructor that wraps
 * an existing Java reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    [Register("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyleKt", DoNotGenerateAcw = true)]
    public sealed class LaserlineViewfinderStyleKt : global::Java.Lang.Object
    {

        /// <summary>
        /// Handle of the LaserlineViewfinderStyleKt Java class, resolved through _members rather
        /// than stored per instance.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this object takes over
        /// releasing it.
        /// </summary>
        internal LaserlineViewfinderStyleKt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Uses the slash-separated JNI form of the class name; the nested class below adds a
        /// dollar sign, the JNI form for an inner class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyleKt", typeof(LaserlineViewfinderStyleKt));

        /// <summary>
        /// Same pattern as the outer wrapper, but with its own _members, so its class_ref points to
        /// the nested class and not to the outer one.
        /// </summary>
        [Register("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyleKt$WhenMappings", DoNotGenerateAcw = true)]
        public sealed class WhenMappings : global::Java.Lang.Object
        {

            internal static new IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal like the outer constructor, so only this assembly wraps existing references
            /// of the nested class.
            /// </summary>
            internal WhenMappings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            /// <summary>
            /// JniPeerType resolves the class by this exact name, so it must match the Java nested
            /// class for any lookup through _members to work.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyleKt$WhenMappings", typeof(WhenMappings));

        }
    }
}
