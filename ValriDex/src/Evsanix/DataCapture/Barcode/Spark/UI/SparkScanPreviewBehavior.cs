/*
 * Exposes the two Java SparkScanPreviewBehavior enum constants as static properties; there is no
 * managed enum behind them. The peer table, the threshold overrides and the internal constructor
 * let the runtime wrap the Java values that GetConstant returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior", DoNotGenerateAcw = true)]
    public sealed class SparkScanPreviewBehavior : Java.Lang.Enum
    {
        /// <summary>
        /// Keyed by the Java enum class name, which GetConstant's lookup key repeats.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior", typeof(SparkScanPreviewBehavior));

        /// <summary>
        /// For example, reading Default builds the key
        /// "DEFAULT.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;" and reads
        /// that static field.
        /// </summary>
        [Register("DEFAULT")]
        public static SparkScanPreviewBehavior Default => GetConstant("DEFAULT");

        [Register("PERSISTENT")]
        public static SparkScanPreviewBehavior Persistent => GetConstant("PERSISTENT");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static SparkScanPreviewBehavior GetConstant(string field) =>
            GetObject<SparkScanPreviewBehavior>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// Only the runtime creates instances, wrapping Java references, so the available values
        /// are exactly those the Java enum holds.
        /// </summary>
        internal SparkScanPreviewBehavior(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
