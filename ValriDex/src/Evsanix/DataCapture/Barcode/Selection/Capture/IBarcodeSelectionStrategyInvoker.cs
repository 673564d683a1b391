/*
 * Wraps Java objects that implement the memberless selection strategy interface, so managed code
 * can hold them as IBarcodeSelectionStrategy. The wrapper makes no Java calls of its own.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    /// <summary>
    /// Wraps a Java selection strategy handed to managed code, e.g. by BarcodeSelectionAimerSelection.SelectionStrategy.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy", DoNotGenerateAcw = true)]
    internal class IBarcodeSelectionStrategyInvoker : Java.Lang.Object, IBarcodeSelectionStrategy
    {
        /// <summary>
        /// Peer members keyed to the interface name; ThresholdClass resolves to the interface class
        /// through them.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy", typeof(IBarcodeSelectionStrategyInvoker));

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
        /// No type check runs here; the handle and its ownership mode go straight to the base
        /// constructor.
        /// </summary>
        public IBarcodeSelectionStrategyInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }
}
