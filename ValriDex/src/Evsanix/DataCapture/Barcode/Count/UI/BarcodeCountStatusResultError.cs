/*
 * Wraps the Java error result, built only through Create from a list of status items, an error
 * message and a message for when status mode is off. Create turns the managed list into a Java
 * list and both messages into Java strings. It passes the three in signature order to the static
 * Java factory and wraps the object it returns. All three local references it made are deleted
 * afterwards, whether or not the call succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// Shows the statuses with an error message, and the message for when status mode is off.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultError", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountStatusResultError : BarcodeCountStatusResult
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultError", typeof(BarcodeCountStatusResultError));

        [Register("create", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultError;", "")]
        public static unsafe BarcodeCountStatusResultError Create(IList<BarcodeCountStatusItem> statusList, string errorMessage, string statusModeDisabledMessage)
        {
            // Converts the managed list into a Java list that this method owns as a local
            // reference. The reference is deleted in the finally block once Java has been called.
            IntPtr native_statusList = JavaList<BarcodeCountStatusItem>.ToLocalJniHandle(statusList);
            IntPtr native_errorMessage = JNIEnv.NewString(errorMessage);
            // All three conversions run before the try, so every delete in the finally block pairs
            // with a reference that was actually created.
            IntPtr native_statusModeDisabledMessage = JNIEnv.NewString(statusModeDisabledMessage);
            try
            {
                // The order matters: slot 0 is the list, slot 1 the error message and slot 2 the
                // status-mode-off message, as in the signature. Swapping the two strings would
                // still match the signature but would show each message in the other's place.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_statusList);
                __args[1] = new JniArgumentValue(native_errorMessage);
                __args[2] = new JniArgumentValue(native_statusModeDisabledMessage);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "create.(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultError;", __args);
                // The returned reference passes to the new wrapper, while the three argument
                // references stay with this method.
                return GetObject<BarcodeCountStatusResultError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes the three argument references even if the Java call throws, one per
                // conversion above.
                JNIEnv.DeleteLocalRef(native_statusList);
                JNIEnv.DeleteLocalRef(native_errorMessage);
                JNIEnv.DeleteLocalRef(native_statusModeDisabledMessage);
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
        /// Used by GetObject to wrap the Java object; there is no public constructor.
        /// </summary>
        internal BarcodeCountStatusResultError(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
