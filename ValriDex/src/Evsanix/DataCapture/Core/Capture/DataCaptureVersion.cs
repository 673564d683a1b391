/*
 * Exposes one static string read from a static Java method through the shared _members table;
 * reading it needs no instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture
{
    [Register("com/evsanix/datacapture/core/capture/DataCaptureVersion", DoNotGenerateAcw = true)]
    public sealed class DataCaptureVersion : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/capture/DataCaptureVersion", typeof(DataCaptureVersion));

        /// <summary>
        /// Each read calls into Java again. TransferLocalRef lets JNIEnv.GetString release the
        /// returned local reference once the text is turned into a .NET string.
        /// </summary>
        public static unsafe string Version
        {
            [Register("getVersion", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// This is the only constructor, and it wraps a Java instance that already exists.
        /// </summary>
        internal DataCaptureVersion(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
