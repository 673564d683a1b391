/*
 * Exposes a Java analytics property source as an opaque managed reference; the runtime creates
 * instances from JNI handles, and no members here read or push properties.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics
{
    [Register("com/evsanix/datacapture/core/internal/sdk/analytics/NativePropertyPushSource", DoNotGenerateAcw = true)]
    public sealed class NativePropertyPushSource : Java.Lang.Object
    {
        /// <summary>
        /// Shared by every instance; its class path must name the same Java class as the Register
        /// attribute, since all peer lookups go through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/analytics/NativePropertyPushSource", typeof(NativePropertyPushSource));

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
        /// Internal on a sealed class, so only this assembly builds wrappers; transfer decides
        /// ownership of the incoming JNI reference.
        /// </summary>
        internal NativePropertyPushSource(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
