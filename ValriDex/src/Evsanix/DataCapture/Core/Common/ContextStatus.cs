/*
 * Gives managed code the message, numeric code and validity flag of a Java ContextStatus object.
 * Every property read calls the Java getter nonvirtually through the shared peer members, so no
 * value is cached on the managed side. There is no public constructor, so wrappers exist only
 * around Java objects that already exist.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common
{
    [Register("com/evsanix/datacapture/core/common/ContextStatus", DoNotGenerateAcw = true)]
    public sealed class ContextStatus : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/ContextStatus", typeof(ContextStatus));

        public unsafe string Message
        {
            // The Java string arrives as a local reference, and GetString takes it over and frees
            // it after copying.
            [Register("getMessage", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe int Code
        {
            [Register("getCode", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getCode.()I", this, null);
        }

        public unsafe bool Valid
        {
            // The Java isValid method returns a Java boolean, which is read back here as a managed
            // bool.
            [Register("isValid", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isValid.()Z", this, null);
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
        /// The transfer mode tells the base class whether to take over the given reference.
        /// </summary>
        internal ContextStatus(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
