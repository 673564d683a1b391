/*
 * Wraps the Java feedback settings of a barcode selection. A static getter returns the default
 * settings object, and an instance property reads and replaces the Feedback given when a code is
 * selected. Each access calls the Java method by its name and JNI descriptor through the shared
 * peer members. Returned references are wrapped with TransferLocalRef, so the wrapper takes over
 * the local reference Java returned.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback
{
    [Register("com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionFeedback : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback", typeof(BarcodeSelectionFeedback));

        /// <summary>
        /// Each read calls Java's static defaultFeedback again and wraps what it returns; this
        /// class caches nothing.
        /// </summary>
        public static unsafe BarcodeSelectionFeedback DefaultFeedback
        {
            [Register("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", "")]
            get => GetObject<BarcodeSelectionFeedback>(_members.StaticMethods.InvokeObjectMethod(
                "defaultFeedback.()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The feedback given when a code is selected.
        /// </summary>
        public unsafe Core.Common.Feedback.Feedback Selection
        {
            // Nonvirtual calls are enough here because the class is sealed, so no managed subclass
            // can change which method runs.
            [Register("getSelection", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get => GetObject<Core.Common.Feedback.Feedback>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getSelection.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            // A null value is sent as a zero handle, which Java receives as null.
            [Register("setSelection", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set
            {
                // GC.KeepAlive in the finally block keeps the managed wrapper, and so its Java
                // reference, alive until the Java call returns, even if the call throws.
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelection.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, __args);
                }
                finally
                {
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

        /// <summary>
        /// Internal, so code outside this assembly gets instances from DefaultFeedback or from
        /// other Java-returned objects rather than by constructing one.
        /// </summary>
        internal BarcodeSelectionFeedback(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
