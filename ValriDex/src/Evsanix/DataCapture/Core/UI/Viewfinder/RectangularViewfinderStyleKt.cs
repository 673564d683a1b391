/*
 * Gives managed code wrappers for the Java class RectangularViewfinderStyleKt and its nested
 * WhenMappings, neither of which exposes any field or method here. Each wrapper maps a managed
 * type to a JNI class name through its own static _members, and its class_ref, JniPeerMembers and
 * ThresholdType are read from it. Both wrappers have only an internal constructor that wraps an
 * existing Java reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    [Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyleKt", DoNotGenerateAcw = true)]
    public sealed class RectangularViewfinderStyleKt : global::Java.Lang.Object
    {

        /// <summary>
        /// Handle of the outer Java class, taken from _members and the same for every instance.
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
        /// Wraps an existing Java reference; transfer decides whether this wrapper frees it.
        /// </summary>
        internal RectangularViewfinderStyleKt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Slash-separated JNI name of the outer class, used for every lookup this wrapper makes.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyleKt", typeof(RectangularViewfinderStyleKt));

        /// <summary>
        /// Nested wrapper with the dollar-sign JNI name of the inner class; its separate _members
        /// keeps its class_ref apart from the outer one.
        /// </summary>
        [Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyleKt$WhenMappings", DoNotGenerateAcw = true)]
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
            /// Internal, so only this assembly wraps references of the nested class.
            /// </summary>
            internal WhenMappings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            /// <summary>
            /// JniPeerType resolves the nested class by this exact string, so it must match the
            /// Java name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyleKt$WhenMappings", typeof(WhenMappings));

        }
    }
}
