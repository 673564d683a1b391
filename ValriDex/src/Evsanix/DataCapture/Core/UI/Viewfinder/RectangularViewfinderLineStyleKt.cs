/*
 * Gives managed code wrappers for the Java class RectangularViewfinderLineStyleKt and its nested
 * WhenMappings, neither of which exposes any field or method here. Each wrapper binds a managed
 * type to a JNI class name through its own static _members, and its class_ref, JniPeerMembers and
 * ThresholdType all come from it. Both wrappers can only be created inside this assembly, from an
 * existing Java reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    [Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyleKt", DoNotGenerateAcw = true)]
    public sealed class RectangularViewfinderLineStyleKt : global::Java.Lang.Object
    {

        /// <summary>
        /// Handle of the outer Java class, looked up through _members instead of held by each
        /// instance.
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
        /// Wraps an existing Java reference; transfer says whether the new object is responsible
        /// for releasing it.
        /// </summary>
        internal RectangularViewfinderLineStyleKt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// JNI name of the outer class in slash form; every lookup for this wrapper goes through
        /// it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyleKt", typeof(RectangularViewfinderLineStyleKt));

        /// <summary>
        /// Wrapper for the nested Java class, named with a dollar sign in JNI form; it keeps its
        /// own _members, so nothing here refers to the outer class.
        /// </summary>
        [Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyleKt$WhenMappings", DoNotGenerateAcw = true)]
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
            /// Must name the nested Java class exactly, since JniPeerType resolves the class from
            /// this string.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyleKt$WhenMappings", typeof(WhenMappings));

        }
    }
}
