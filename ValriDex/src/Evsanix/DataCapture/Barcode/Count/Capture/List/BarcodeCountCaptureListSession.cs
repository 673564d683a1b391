/*
 * Gives read-only managed access to a Java capture list session through four lists: correct,
 * wrong, missing and additional barcodes. Every property calls one private helper, passing it the
 * Java getter's "name.descriptor" key. The helper calls the getter non-virtually and wraps the
 * java.util.List it returns as a JavaList of the expected element type. Nothing is cached, so each
 * property read makes a new JNI call and returns a new wrapper.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Tracking.Data;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
    [Register("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountCaptureListSession : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession", typeof(BarcodeCountCaptureListSession));

        /// <summary>
        /// Correct and wrong entries are tracked barcodes, missing entries are target barcodes, and
        /// additional entries are plain barcodes. Each element type must match the Java list's
        /// contents.
        /// </summary>
        public IList<TrackedBarcode> CorrectBarcodes
        {
            [Register("getCorrectBarcodes", "()Ljava/util/List;", "")]
            get => InvokeListGetter<TrackedBarcode>("getCorrectBarcodes.()Ljava/util/List;");
        }

        public IList<TrackedBarcode> WrongBarcodes
        {
            [Register("getWrongBarcodes", "()Ljava/util/List;", "")]
            get => InvokeListGetter<TrackedBarcode>("getWrongBarcodes.()Ljava/util/List;");
        }

        public IList<TargetBarcode> MissingBarcodes
        {
            [Register("getMissingBarcodes", "()Ljava/util/List;", "")]
            get => InvokeListGetter<TargetBarcode>("getMissingBarcodes.()Ljava/util/List;");
        }

        public IList<Data.Barcode> AdditionalBarcodes
        {
            [Register("getAdditionalBarcodes", "()Ljava/util/List;", "")]
            get => InvokeListGetter<Data.Barcode>("getAdditionalBarcodes.()Ljava/util/List;");
        }

        /// <summary>
        /// The signature must be the Java method name, a dot, and a descriptor for a method that
        /// takes no arguments, because null is passed as the argument array.
        /// </summary>
        private unsafe IList<T> InvokeListGetter<T>(string signature)
        {
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            // TransferLocalRef makes the JavaList own the returned local reference. The caller
            // must not delete that reference.
            return JavaList<T>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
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
        /// The runtime calls this constructor when a Java session object reaches managed code, for
        /// example as a listener callback argument.
        /// </summary>
        internal BarcodeCountCaptureListSession(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
