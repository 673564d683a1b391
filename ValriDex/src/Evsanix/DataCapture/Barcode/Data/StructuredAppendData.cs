/*
 * Gives the Java StructuredAppendData class a managed peer type, so objects of it can cross into
 * C# as typed wrappers. The three overrides point the binding runtime at the shared _members.
 * Instances come only from Java handles through the internal constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data
{
    [Register("com/evsanix/datacapture/barcode/data/StructuredAppendData", DoNotGenerateAcw = true)]
    public sealed class StructuredAppendData : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/data/StructuredAppendData", typeof(StructuredAppendData));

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
        /// transfer decides whether the wrapper owns javaReference or leaves it with the caller.
        /// </summary>
        internal StructuredAppendData(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
