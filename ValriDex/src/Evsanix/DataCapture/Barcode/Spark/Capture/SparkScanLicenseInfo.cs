using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// What the licence allows SparkScan to read; it is only read back, nothing here checks it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo", DoNotGenerateAcw = true)]
    public sealed class SparkScanLicenseInfo : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo", typeof(SparkScanLicenseInfo));

        public unsafe ICollection<Symbology> LicensedSymbologies
        {
            [Register("getLicensedSymbologies", "()Ljava/util/Set;", "")]
            get => JavaSet<Symbology>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLicensedSymbologies.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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

        internal SparkScanLicenseInfo(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
