/*
 * Sealed managed peer for the registered Java class: one static lookup record supplies the class
 * handle and managed type to the binding base, and internal construction keeps the wrapping of
 * handles inside this assembly.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine
{
    [Register("com/evsanix/datacapture/core/internal/sdk/engine/NativeProperty", DoNotGenerateAcw = true)]
    public sealed class NativeProperty : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/engine/NativeProperty", typeof(NativeProperty));

        /// <summary>
        /// Hidden from the debugger and editor because these overrides only feed the runtime's JNI
        /// plumbing.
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

        /// <summary>
        /// No public constructor: instances come only from handles.
        /// </summary>
        internal NativeProperty(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
