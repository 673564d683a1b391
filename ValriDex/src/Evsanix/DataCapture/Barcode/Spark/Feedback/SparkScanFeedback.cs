using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    [Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback", DoNotGenerateAcw = true)]
    public sealed class SparkScanFeedback : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback", typeof(SparkScanFeedback));

        public static unsafe SparkScanFeedback DefaultFeedback
        {
            [Register("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", "")]
            get => GetObject<SparkScanFeedback>(_members.StaticMethods.InvokeObjectMethod(
                "defaultFeedback.()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The feedback given when a code is read.
        /// </summary>
        public Core.Common.Feedback.Feedback Success
        {
            [Register("getSuccess", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get => InvokeFeedbackGetter("getSuccess.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;");
            [Register("setSuccess", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set => InvokeFeedbackSetter("setSuccess.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", value);
        }

        /// <summary>
        /// The feedback given when a code is rejected.
        /// </summary>
        public Core.Common.Feedback.Feedback Error
        {
            [Register("getError", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get => InvokeFeedbackGetter("getError.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;");
            [Register("setError", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set => InvokeFeedbackSetter("setError.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", value);
        }

        private unsafe Core.Common.Feedback.Feedback InvokeFeedbackGetter(string signature)
        {
            return GetObject<Core.Common.Feedback.Feedback>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        private unsafe void InvokeFeedbackSetter(string signature, Core.Common.Feedback.Feedback value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                GC.KeepAlive(value);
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

        internal SparkScanFeedback(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
