/*
 * Wraps the Java abort result, built only through Create from a single message string. Create
 * turns the message into a Java string, calls the static Java factory, and wraps the object it
 * returns. It then deletes the string's local reference, even if the call failed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// Ends status mode with the given message instead of showing statuses.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultAbort", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountStatusResultAbort : BarcodeCountStatusResult
    {
        /// <summary>
        /// Its own member table, so the static create below resolves on the abort class and not on
        /// the base class.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultAbort", typeof(BarcodeCountStatusResultAbort));

        [Register("create", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultAbort;", "")]
        public static unsafe BarcodeCountStatusResultAbort Create(string errorMessage)
        {
            // The Java string is created before the try, so the finally block only ever deletes a
            // reference that exists.
            IntPtr native_errorMessage = JNIEnv.NewString(errorMessage);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_errorMessage);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "create.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultAbort;", __args);
                // The wrapper takes ownership of the factory's returned reference, unlike the
                // message reference, which this method still owns.
                return GetObject<BarcodeCountStatusResultAbort>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws. Without it each call would leave one local
                // reference behind.
                JNIEnv.DeleteLocalRef(native_errorMessage);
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
        /// Used by GetObject above to wrap the Java object; there is no public constructor.
        /// </summary>
        internal BarcodeCountStatusResultAbort(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
