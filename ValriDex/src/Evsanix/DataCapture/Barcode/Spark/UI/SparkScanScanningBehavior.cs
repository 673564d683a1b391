/*
 * Exposes the two Java SparkScanScanningBehavior enum constants as static properties that read the
 * Java static fields on every access. The peer table, the threshold overrides and the internal
 * constructor let the runtime wrap the Java values that come back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior", DoNotGenerateAcw = true)]
    public sealed class SparkScanScanningBehavior : Java.Lang.Enum
    {
        /// <summary>
        /// Keyed by the Java enum class name, which must match the class part of GetConstant's key.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior", typeof(SparkScanScanningBehavior));

        [Register("SINGLE")]
        public static SparkScanScanningBehavior Single => GetConstant("SINGLE");

        /// <summary>
        /// For example, reading Continuous looks up the field "CONTINUOUS" with the
        /// SparkScanScanningBehavior type signature appended.
        /// </summary>
        [Register("CONTINUOUS")]
        public static SparkScanScanningBehavior Continuous => GetConstant("CONTINUOUS");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static SparkScanScanningBehavior GetConstant(string field) =>
            GetObject<SparkScanScanningBehavior>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// Only the runtime builds instances, from Java references; code outside this assembly
        /// cannot create new values.
        /// </summary>
        internal SparkScanScanningBehavior(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
