/*
 * Gives managed code a handle for a Java overlay object that the native library already defines.
 * It adds no methods, only the peer setup that the Android runtime uses to find the Java class and
 * wrap incoming references.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI
{
    [Register("com/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay", DoNotGenerateAcw = true)]
    public sealed class NativeSparkScanOverlay : Java.Lang.Object
    {
        /// <summary>
        /// One static instance serves every wrapper of this class. The class path must name the
        /// same Java class as the Register attribute, because member and class lookups go through
        /// this object.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay", typeof(NativeSparkScanOverlay));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal NativeSparkScanOverlay(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
