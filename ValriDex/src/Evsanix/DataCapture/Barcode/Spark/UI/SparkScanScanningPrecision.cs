/*
 * Exposes the two Java scanning-precision constants, DEFAULT and ACCURATE, as static properties of
 * a managed enum peer. Each property reads the matching static field through the shared member
 * table. The remaining members connect this type to the Java peer machinery.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision", DoNotGenerateAcw = true)]
    public sealed class SparkScanScanningPrecision : Java.Lang.Enum
    {
        /// <summary>
        /// Holds the Java class name and looks up fields by name plus JNI type signature. A key
        /// that does not match the Java class fails only when that member is first read.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision", typeof(SparkScanScanningPrecision));

        [Register("DEFAULT")]
        public static SparkScanScanningPrecision Default => GetConstant("DEFAULT");

        [Register("ACCURATE")]
        public static SparkScanScanningPrecision Accurate => GetConstant("ACCURATE");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static SparkScanScanningPrecision GetConstant(string field) =>
            GetObject<SparkScanScanningPrecision>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// Wraps a Java reference that already exists, as GetObject does for each constant. The
        /// transfer value says whether this peer takes over that reference.
        /// </summary>
        internal SparkScanScanningPrecision(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
