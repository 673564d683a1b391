/*
 * Wraps a Java BarcodeCaptureSession so managed code can read what one processed frame produced:
 * the newly recognized barcodes, the barcodes that were only localized, and the frame sequence id,
 * plus a reset call. Each member makes a non-virtual JNI call through the shared _members table
 * and wraps the returned local reference, so every read goes into Java again instead of reading a
 * stored value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Capture
{
    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession", DoNotGenerateAcw = true)]
    public sealed class BarcodeCaptureSession : Java.Lang.Object
    {
        /// <summary>
        /// One peer table per class binds the Java class name to this type, and every call below
        /// looks up its method here by "name.signature".
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession", typeof(BarcodeCaptureSession));

        /// <summary>
        /// TransferLocalRef hands the returned local reference to the list wrapper, which then owns
        /// its release.
        /// </summary>
        public unsafe IList<Barcode.Data.Barcode> NewlyRecognizedBarcodes
        {
            [Register("getNewlyRecognizedBarcodes", "()Ljava/util/List;", "")]
            get => JavaList<Barcode.Data.Barcode>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getNewlyRecognizedBarcodes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Wrapped like the lists, with GetObject taking ownership of the returned local reference.
        /// </summary>
        public unsafe Barcode.Data.Barcode NewlyRecognizedBarcode
        {
            [Register("getNewlyRecognizedBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
            get => GetObject<Barcode.Data.Barcode>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getNewlyRecognizedBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe IList<LocalizedOnlyBarcode> NewlyLocalizedBarcodes
        {
            [Register("getNewlyLocalizedBarcodes", "()Ljava/util/List;", "")]
            get => JavaList<LocalizedOnlyBarcode>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getNewlyLocalizedBarcodes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// A Java long maps straight to a C# long, so there is no wrapper and no reference to
        /// release.
        /// </summary>
        public unsafe long FrameSequenceId
        {
            [Register("getFrameSequenceId", "()J", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt64Method("getFrameSequenceId.()J", this, null);
        }

        /// <summary>
        /// A void call with no arguments, so null is passed as the argument pointer.
        /// </summary>
        [Register("reset", "()V", "")]
        public unsafe void Reset()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("reset.()V", this, null);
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
        /// Used when an existing Java handle must be wrapped; transfer says whether the base object
        /// takes over the reference.
        /// </summary>
        internal BarcodeCaptureSession(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
