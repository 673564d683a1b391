/*
 * Wraps a Java feedback object for barcode count, so managed code can get the default instance and
 * read or replace the feedback used on success and on failure. Every member forwards to the Java
 * object through the JNI member table in _members and finds its Java method by a
 * name-plus-signature string. The two property pairs share one getter helper and one setter helper
 * and differ only in that string. No feedback is cached in managed code, so each read makes a
 * fresh JNI call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Feedback
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from generating a Java callable wrapper, so this type only
    /// wraps objects that already exist on the Java side.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountFeedback : Java.Lang.Object
    {
        /// <summary>
        /// Binds this managed type to the Java class path, and every lookup below resolves against
        /// it. A path or signature that does not match the Java class is caught only when that
        /// member is first called.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback", typeof(BarcodeCountFeedback));

        /// <summary>
        /// Static Java call, so it needs no instance and asks Java again on every read.
        /// TransferLocalRef lets the returned wrapper own the local reference, so nothing has to be
        /// released here.
        /// </summary>
        public static unsafe BarcodeCountFeedback DefaultFeedback
        {
            [Register("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", "")]
            get => GetObject<BarcodeCountFeedback>(_members.StaticMethods.InvokeObjectMethod(
                "defaultFeedback.()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The feedback given when a code of the list is counted.
        /// </summary>
        public Core.Common.Feedback.Feedback Success
        {
            [Register("getSuccess", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get => InvokeFeedbackGetter("getSuccess.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;");
            [Register("setSuccess", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set => InvokeFeedbackSetter("setSuccess.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", value);
        }

        /// <summary>
        /// The feedback given when a code is wrong or not in the list.
        /// </summary>
        public Core.Common.Feedback.Feedback Failure
        {
            [Register("getFailure", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get => InvokeFeedbackGetter("getFailure.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;");
            [Register("setFailure", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set => InvokeFeedbackSetter("setFailure.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", value);
        }

        /// <summary>
        /// Serves both getters. The signature picks which Java getter runs, and the call is
        /// nonvirtual, so the Java class's own method runs. GetObject then takes ownership of the
        /// returned local reference.
        /// </summary>
        private unsafe Core.Common.Feedback.Feedback InvokeFeedbackGetter(string signature)
        {
            return GetObject<Core.Common.Feedback.Feedback>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        private unsafe void InvokeFeedbackSetter(string signature, Core.Common.Feedback.Feedback value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null feedback is sent as a null handle, so the call reaches Java instead of
                // throwing in managed code.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Java only receives the raw handle, so the wrapper is kept reachable until the
                // call returns. Without this it could be collected and its handle released in the
                // middle of the call.
                GC.KeepAlive(value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType report the bound Java class and managed type, which the
        /// binding runtime uses when it dispatches calls for this wrapper.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The binding runtime uses this to wrap an existing Java object, and transfer says whether
        /// the wrapper takes over the passed reference. It is not public, so managed code only gets
        /// instances from DefaultFeedback or from Java.
        /// </summary>
        internal BarcodeCountFeedback(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
