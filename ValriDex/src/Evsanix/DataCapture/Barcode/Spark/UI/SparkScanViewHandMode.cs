/*
 * Exposes the two Java hand-mode constants, RIGHT and LEFT, as static properties of a managed enum
 * peer. Each property reads the matching static field through the shared member table. The rest of
 * the members connect this type to the Java peer machinery.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode", DoNotGenerateAcw = true)]
    public sealed class SparkScanViewHandMode : Java.Lang.Enum
    {
        /// <summary>
        /// Looks up fields by name plus JNI type signature on the named Java class. A key that does
        /// not match fails only when that constant is first read.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode", typeof(SparkScanViewHandMode));

        [Register("RIGHT")]
        public static SparkScanViewHandMode Right => GetConstant("RIGHT");

        [Register("LEFT")]
        public static SparkScanViewHandMode Left => GetConstant("LEFT");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static SparkScanViewHandMode GetConstant(string field) =>
            GetObject<SparkScanViewHandMode>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// These overrides give the base Java.Lang.Object this type's member table, Java class
        /// handle and managed type.
        /// </summary>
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
        /// Wraps an existing Java reference, as GetObject does for each constant. The transfer
        /// value says whether this peer takes over that reference.
        /// </summary>
        internal SparkScanViewHandMode(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
