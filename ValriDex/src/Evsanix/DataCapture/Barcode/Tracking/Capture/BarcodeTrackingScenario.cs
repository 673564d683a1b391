/*
 * Exposes the two Java enum constants of the tracking scenario as managed static properties. Each
 * property reads its static field through the shared peer-member table _members. The same table
 * backs the JniPeerMembers, ThresholdClass and ThresholdType overrides that the Java.Lang.Object
 * base uses to resolve this type. Instances are made only from Java references, through the
 * internal handle constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario", DoNotGenerateAcw = true)]
    public sealed class BarcodeTrackingScenario : Java.Lang.Enum
    {
        /// <summary>
        /// One table for the class, built once. It holds the Java class and resolves the static
        /// fields that GetConstant reads.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario", typeof(BarcodeTrackingScenario));

        /// <summary>
        /// The Register value is the Java field name, and the getter passes that same name to
        /// GetConstant.
        /// </summary>
        [Register("A")]
        public static BarcodeTrackingScenario A => GetConstant("A");

        [Register("B")]
        public static BarcodeTrackingScenario B => GetConstant("B");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static BarcodeTrackingScenario GetConstant(string field) =>
            GetObject<BarcodeTrackingScenario>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// Used to wrap an existing Java reference. transfer says whether the wrapper takes over
        /// the given reference, as TransferLocalRef does in GetConstant.
        /// </summary>
        internal BarcodeTrackingScenario(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
