/*
 * Wraps a Java EncodingRange object so managed code can read its IANA encoding name and its start
 * and end indices. Each getter calls the Java method nonvirtually through the shared peer members
 * on every read, so nothing is cached and every read crosses JNI. Instances come only from
 * existing Java references, through the internal constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Buffer
{
    [Register("com/evsanix/datacapture/core/common/buffer/EncodingRange", DoNotGenerateAcw = true)]
    public sealed class EncodingRange : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/buffer/EncodingRange", typeof(EncodingRange));

        /// <summary>
        /// GetString takes over the returned local reference and releases it after copying the
        /// value into a managed string.
        /// </summary>
        public unsafe string IanaName
        {
            [Register("getIanaName", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIanaName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Both indices come straight from Java, and no range check or ordering between them is
        /// applied here.
        /// </summary>
        public unsafe int StartIndex
        {
            [Register("getStartIndex", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getStartIndex.()I", this, null);
        }

        public unsafe int EndIndex
        {
            [Register("getEndIndex", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getEndIndex.()I", this, null);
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
        /// The runtime calls this to wrap an existing Java reference, and transfer says whether
        /// this wrapper takes ownership of that reference.
        /// </summary>
        internal EncodingRange(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
