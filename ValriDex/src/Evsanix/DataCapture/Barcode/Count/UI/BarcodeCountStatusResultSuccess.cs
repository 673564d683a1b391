/*
 * Wraps the Java success result, built only through Create from a list of status items and the
 * messages for status mode being on and off. Create turns the list and both strings into Java
 * local references and calls the static Java factory with them in signature order. It wraps the
 * object the factory returns and deletes the three argument references whether or not the call
 * succeeded. Its shape matches the error result, except that the second string is the
 * status-mode-on message and not an error message.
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
    /// Shows the statuses with the messages for status mode on and off.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultSuccess", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountStatusResultSuccess : BarcodeCountStatusResult
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultSuccess", typeof(BarcodeCountStatusResultSuccess));

        [Register("create", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultSuccess;", "")]
        public static unsafe BarcodeCountStatusResultSuccess Create(IList<BarcodeCountStatusItem> statusList, string statusModeEnabledMessage, string statusModeDisabledMessage)
        {
            // Builds a Java list from the managed items as a local reference owned by this method,
            // deleted in the finally block.
            IntPtr native_statusList = JavaList<BarcodeCountStatusItem>.ToLocalJniHandle(statusList);
            IntPtr native_statusModeEnabledMessage = JNIEnv.NewString(statusModeEnabledMessage);
            // All conversions run before the try, so the finally block never deletes a reference
            // that was not created.
            IntPtr native_statusModeDisabledMessage = JNIEnv.NewString(statusModeDisabledMessage);
            try
            {
                // Slot 0 holds the list, slot 1 the status-mode-on message and slot 2 the
                // status-mode-off message. Both messages are Java strings, so a swap would still
                // match the signature but would show the wrong text in each mode.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_statusList);
                __args[1] = new JniArgumentValue(native_statusModeEnabledMessage);
                __args[2] = new JniArgumentValue(native_statusModeDisabledMessage);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "create.(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultSuccess;", __args);
                // GetObject takes ownership of the returned reference; the argument references are
                // still released below.
                return GetObject<BarcodeCountStatusResultSuccess>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even if the Java call throws, so none of the three local references
                // outlives this method.
                JNIEnv.DeleteLocalRef(native_statusList);
                JNIEnv.DeleteLocalRef(native_statusModeEnabledMessage);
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
        internal BarcodeCountStatusResultSuccess(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
