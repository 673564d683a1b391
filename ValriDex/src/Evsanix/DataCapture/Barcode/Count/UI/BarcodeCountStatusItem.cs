/*
 * Wraps a Java object that pairs one tracked barcode with one count status; these are the items
 * that status results carry in their lists. Instances come only from the static Create, which
 * passes both handles to a Java factory and wraps what it returns. The two read-only properties
 * get the parts back through nonvirtual Java getters. Nothing is stored in managed code, so each
 * property read is a new JNI call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Tracking.Data;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// One barcode paired with the status the count view shows on it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountStatusItem : Java.Lang.Object
    {
        /// <summary>
        /// The Java class path here lies under the status package, unlike the view classes, and
        /// every lookup in this type resolves against it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem", typeof(BarcodeCountStatusItem));

        [Register("create", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem;", "")]
        public static unsafe BarcodeCountStatusItem Create(TrackedBarcode barcode, BarcodeCountStatus status)
        {
            try
            {
                // Two argument slots on the stack, freed when the method returns. They follow the
                // order of the signature: the barcode goes in slot 0 and the status in slot 1.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null barcode or status is sent as a null handle, so no managed exception is
                // raised here. Whether Java accepts it is decided by Java.
                __args[0] = new JniArgumentValue(barcode == null ? IntPtr.Zero : barcode.Handle);
                __args[1] = new JniArgumentValue(status == null ? IntPtr.Zero : status.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "create.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem;", __args);
                // TransferLocalRef hands the factory's local reference to the new wrapper, so the
                // finally block deletes nothing.
                return GetObject<BarcodeCountStatusItem>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both argument wrappers are kept alive until the call has returned, because Java
                // only saw their raw handles.
                GC.KeepAlive(barcode);
                GC.KeepAlive(status);
            }
        }

        /// <summary>
        /// Each read wraps whatever barcode the Java item holds at that moment. No setter is bound,
        /// so the pairing is fixed once Create has run.
        /// </summary>
        public unsafe TrackedBarcode Barcode
        {
            [Register("getBarcode", "()Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;", "")]
            get => GetObject<TrackedBarcode>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getBarcode.()Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Also read-only. The status is wrapped as a Java-bound object, not converted to a managed
        /// value.
        /// </summary>
        public unsafe BarcodeCountStatus Status
        {
            [Register("getStatus", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", "")]
            get => GetObject<BarcodeCountStatus>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getStatus.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Used by GetObject in Create and by the runtime when Java passes an item back. transfer
        /// says whether the wrapper takes over the reference.
        /// </summary>
        internal BarcodeCountStatusItem(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
