/*
 * Managed peer for a Java object of the registered class, used only as an opaque handle: the type
 * caches the class's JNI lookup data once and adds no members of its own.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async
{
    [Register("com/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture", DoNotGenerateAcw = true)]
    public sealed class NativeWrappedFuture : Java.Lang.Object
    {
        /// <summary>
        /// Static, so every wrapper shares one lookup of the Java class named in the Register
        /// attribute; the two strings must stay equal.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture", typeof(NativeWrappedFuture));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal NativeWrappedFuture(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
