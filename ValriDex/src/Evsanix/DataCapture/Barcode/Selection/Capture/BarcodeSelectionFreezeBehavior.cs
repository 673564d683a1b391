/*
 * Exposes the two Java freeze-behaviour constants as managed values, which tap selection takes as
 * input and returns. Managed code never constructs this class. Each static property reads the
 * matching Java static field through GetConstant and wraps the reference that comes back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionFreezeBehavior : Java.Lang.Enum
    {
        /// <summary>
        /// Shared by the constant lookups and by the overrides below, which pass it to the runtime
        /// for every member access.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior", typeof(BarcodeSelectionFreezeBehavior));

        /// <summary>
        /// Manual and ManualAndAutomatic differ only in the Java field name they pass to
        /// GetConstant.
        /// </summary>
        [Register("MANUAL")]
        public static BarcodeSelectionFreezeBehavior Manual => GetConstant("MANUAL");

        [Register("MANUAL_AND_AUTOMATIC")]
        public static BarcodeSelectionFreezeBehavior ManualAndAutomatic => GetConstant("MANUAL_AND_AUTOMATIC");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static BarcodeSelectionFreezeBehavior GetConstant(string field) =>
            GetObject<BarcodeSelectionFreezeBehavior>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// These three overrides make the runtime use this type's Java class and member table
        /// instead of those of Java.Lang.Enum.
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
        /// Instances are made only along this path: the runtime builds one around the reference
        /// that GetConstant receives and takes over its local reference.
        /// </summary>
        internal BarcodeSelectionFreezeBehavior(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
