/*
 * Wraps the Java callback object that a status provider receives, so managed code can pass its
 * result back to the count view. OnStatusReady is its only operation. It sends the result's handle
 * to the Java method and keeps the managed result alive until the call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProviderCallback", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountStatusProviderCallback : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProviderCallback", typeof(BarcodeCountStatusProviderCallback));

        /// <summary>
        /// Hands Java the statuses that the provider made for the barcodes it was asked about.
        /// </summary>
        [Register("onStatusReady", "(Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult;)V", "")]
        public unsafe void OnStatusReady(BarcodeCountStatusResult result)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Any of the abort, error or success wrappers fits here, since all of them derive
                // from BarcodeCountStatusResult. A null result is sent as a null handle.
                __args[0] = new JniArgumentValue(result == null ? IntPtr.Zero : result.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("onStatusReady.(Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult;)V", this, __args);
            }
            finally
            {
                // Java received only the raw handle, so the result wrapper must not be collected
                // before the Java method returns.
                GC.KeepAlive(result);
            }
        }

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
        /// Instances come only from Java through this constructor; managed code has no public way
        /// to create one.
        /// </summary>
        internal BarcodeCountStatusProviderCallback(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
