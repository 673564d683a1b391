/*
 * Abstract base wrapper for the three Java status result kinds. Apart from the binding plumbing it
 * has no members of its own.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// What a status provider hands back: a success, an error or an abort, each made by its own
    /// static create.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult", DoNotGenerateAcw = true)]
    public abstract class BarcodeCountStatusResult : Java.Lang.Object
    {
        /// <summary>
        /// This base has its own member table, separate from each subclass's, so its lookups
        /// resolve against the base Java class.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult", typeof(BarcodeCountStatusResult));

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
        /// Protected, so only the sealed abort, error and success wrappers can wrap Java objects as
        /// this type.
        /// </summary>
        protected BarcodeCountStatusResult(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
