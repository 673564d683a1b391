/*
 * Makes the Java feedback object for barcode capture usable from C#. DefaultFeedback calls a
 * static Java factory on every read and wraps the local reference it returns. Success reads and
 * writes the feedback on the same Java object through non-virtual JNI calls and keeps the passed
 * value alive until the call returns. C# never constructs this type; the runtime makes it from
 * Java handles through the internal constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Feedback
{
    [Register("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback", DoNotGenerateAcw = true)]
    public sealed class BarcodeCaptureFeedback : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback", typeof(BarcodeCaptureFeedback));

        /// <summary>
        /// Nothing is cached on the C# side; each read makes a fresh static call into Java.
        /// </summary>
        public static unsafe BarcodeCaptureFeedback DefaultFeedback
        {
            [Register("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
            get => GetObject<BarcodeCaptureFeedback>(_members.StaticMethods.InvokeObjectMethod(
                "defaultFeedback.()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The feedback given when a code is read.
        /// </summary>
        public unsafe Core.Common.Feedback.Feedback Success
        {
            // TransferLocalRef gives the returned local reference to the wrapper, so the getter
            // never frees it itself.
            [Register("getSuccess", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get => GetObject<Core.Common.Feedback.Feedback>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getSuccess.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setSuccess", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set
            {
                try
                {
                    // The one-slot argument array lives on the stack only for the length of this
                    // call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value is sent as a zero handle, which Java receives as null.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSuccess.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, __args);
                }
                finally
                {
                    // Keeps the wrapper, and so its handle, from being collected before the Java
                    // call has finished with it.
                    GC.KeepAlive(value);
                }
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

        internal BarcodeCaptureFeedback(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
