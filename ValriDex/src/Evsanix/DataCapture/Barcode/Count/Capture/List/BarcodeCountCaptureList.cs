/*
 * Binds the managed code to a Java capture list object. The only way to build one from managed
 * code is the static Create method. It turns the target list into a Java list reference and passes
 * the listener's handle. It then calls Java's static create and wraps the object that comes back.
 * The peer-member overrides send every runtime type and method lookup through the shared _members
 * table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
    [Register("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountCaptureList : Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI class and method lookups for this Java type. Every call in the class
        /// resolves its "name.descriptor" key through this table.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList", typeof(BarcodeCountCaptureList));

        /// <summary>
        /// The list counts the given targets and reports its progress to the listener.
        /// </summary>
        [Register("create", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener;Ljava/util/List;)Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;", "")]
        public static unsafe BarcodeCountCaptureList Create(IBarcodeCountCaptureListListener listener, IList<TargetBarcode> targetBarcodes)
        {
            // Builds a Java list local reference from the managed targets. The finally block
            // deletes it whether the call succeeds or throws.
            IntPtr native_targetBarcodes = JavaList<TargetBarcode>.ToLocalJniHandle(targetBarcodes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null listener is sent as a null Java reference, not rejected here.
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
                __args[1] = new JniArgumentValue(native_targetBarcodes);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "create.(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener;Ljava/util/List;)Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;", __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is not
                // released separately.
                return GetObject<BarcodeCountCaptureList>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_targetBarcodes);
                // Keeps the listener's managed wrapper reachable until the Java call has returned,
                // so its handle stays valid for the whole call.
                GC.KeepAlive(listener);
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
        /// The runtime uses this constructor to wrap an existing Java reference. The transfer value
        /// tells the base class whether it takes ownership of that reference.
        /// </summary>
        internal BarcodeCountCaptureList(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
