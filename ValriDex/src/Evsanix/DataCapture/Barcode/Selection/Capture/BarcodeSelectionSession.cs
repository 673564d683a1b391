/*
 * Wraps the Java session that selection callbacks hand out, and reads its selection lists, frame
 * counters and per-barcode counts on demand. Nothing is cached on the managed side: every property
 * read and method call crosses into Java, so two reads of one list can differ if the session
 * changed between them. There is no public constructor; the internal one wraps a reference
 * received from Java, and Reset acts directly on the Java session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionSession : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession", typeof(BarcodeSelectionSession));

        /// <summary>
        /// Each of the three list properties calls one Java getter and wraps the list it returns;
        /// see InvokeListGetter.
        /// </summary>
        public IList<Barcode.Data.Barcode> NewlySelectedBarcodes
        {
            [Register("getNewlySelectedBarcodes", "()Ljava/util/List;", "")]
            get => InvokeListGetter("getNewlySelectedBarcodes.()Ljava/util/List;");
        }

        public IList<Barcode.Data.Barcode> NewlyUnselectedBarcodes
        {
            [Register("getNewlyUnselectedBarcodes", "()Ljava/util/List;", "")]
            get => InvokeListGetter("getNewlyUnselectedBarcodes.()Ljava/util/List;");
        }

        public IList<Barcode.Data.Barcode> SelectedBarcodes
        {
            [Register("getSelectedBarcodes", "()Ljava/util/List;", "")]
            get => InvokeListGetter("getSelectedBarcodes.()Ljava/util/List;");
        }

        /// <summary>
        /// Read as a 64-bit Java long, while LastProcessedFrameId below is read as a 32-bit int.
        /// </summary>
        public unsafe long FrameSequenceId
        {
            [Register("getFrameSequenceId", "()J", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt64Method("getFrameSequenceId.()J", this, null);
        }

        public unsafe int LastProcessedFrameId
        {
            [Register("getLastProcessedFrameId", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getLastProcessedFrameId.()I", this, null);
        }

        /// <summary>
        /// A null barcode reaches Java as a null reference; the result is whatever count the Java
        /// session keeps for that barcode.
        /// </summary>
        [Register("getCount", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)I", "")]
        public unsafe int GetCount(Barcode.Data.Barcode barcode)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(barcode == null ? IntPtr.Zero : barcode.Handle);
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getCount.(Lcom/evsanix/datacapture/barcode/data/Barcode;)I", this, __args);
            }
            finally
            {
                // Keeps the barcode wrapper reachable until the Java call returns, so its handle
                // stays valid while Java reads it.
                GC.KeepAlive(barcode);
            }
        }

        [Register("reset", "()V", "")]
        public unsafe void Reset()
        {
            // This is a nonvirtual call, like every member here: it invokes the method exactly as
            // declared on this Java class.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("reset.()V", this, null);
        }

        /// <summary>
        /// The signature string is the method name joined to its JNI descriptor by a dot, which is
        /// the key the member table looks up.
        /// </summary>
        private unsafe IList<Barcode.Data.Barcode> InvokeListGetter(string signature)
        {
            // The returned local reference is handed to the list wrapper, which then owns
            // releasing it.
            return JavaList<Barcode.Data.Barcode>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Used when a session arrives from Java, for example as an argument of the listener
        /// callbacks.
        /// </summary>
        internal BarcodeSelectionSession(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
