/*
 * Managed peer of the Java class named in its Register attribute. The listener callbacks receive
 * it as their first argument, but it exposes no methods, so managed code can only hold it and pass
 * it along.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization
{
    [Register("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer", DoNotGenerateAcw = true)]
    public sealed class NativeSparkScanDeserializer : Java.Lang.Object
    {
        /// <summary>
        /// Static so that all instances share one JNI class mapping for this type.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer", typeof(NativeSparkScanDeserializer));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class handle
        /// and the managed type held in _members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Only built around an existing Java reference, never as a new Java object; transfer gives
        /// the ownership mode.
        /// </summary>
        internal NativeSparkScanDeserializer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
