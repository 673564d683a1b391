/*
 * Wraps Java objects that implement the memberless selection type interface, so managed code can
 * hold them as IBarcodeSelectionType. The wrapper calls no Java methods itself.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    /// <summary>
    /// Wraps a Java selection type handed to managed code, e.g. by BarcodeSelectionSettings.SelectionType.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType", DoNotGenerateAcw = true)]
    internal class IBarcodeSelectionTypeInvoker : Java.Lang.Object, IBarcodeSelectionType
    {
        /// <summary>
        /// Peer members keyed to the interface name; ThresholdClass comes from their peer type.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType", typeof(IBarcodeSelectionTypeInvoker));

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
        /// Accepts the handle without checking its type and passes ownership as given by transfer.
        /// </summary>
        public IBarcodeSelectionTypeInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }
}
