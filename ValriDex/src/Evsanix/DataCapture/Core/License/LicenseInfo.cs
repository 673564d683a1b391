/*
 * Opaque managed peer for a Java licence-info object. It declares no getters, so managed code can
 * hold and pass the handle but reads nothing from it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.License
{
    /// <summary>
    /// The licence information Java reports for a context; it is only read back, nothing here checks it.
    /// </summary>
    [Register("com/evsanix/datacapture/core/license/LicenseInfo", DoNotGenerateAcw = true)]
    public sealed class LicenseInfo : Java.Lang.Object
    {
        /// <summary>
        /// The class name here and in the Register attribute must match for the peer to bind.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/license/LicenseInfo", typeof(LicenseInfo));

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
        /// There is no public constructor; instances are made by wrapping existing Java handles.
        /// </summary>
        internal LicenseInfo(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
