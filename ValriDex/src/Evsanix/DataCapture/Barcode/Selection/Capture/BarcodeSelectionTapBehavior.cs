/*
 * Exposes the two Java tap-behaviour constants, ToggleSelection and RepeatSelection, as managed
 * values for tap selection. There is no managed constructor. Each static property reads the named
 * Java static field through GetConstant and wraps the returned reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionTapBehavior : Java.Lang.Enum
    {
        /// <summary>
        /// Shared by the constant lookups and by the overrides below for every Java member access.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior", typeof(BarcodeSelectionTapBehavior));

        [Register("TOGGLE_SELECTION")]
        public static BarcodeSelectionTapBehavior ToggleSelection => GetConstant("TOGGLE_SELECTION");

        /// <summary>
        /// Differs from ToggleSelection only in the field name passed to GetConstant.
        /// </summary>
        [Register("REPEAT_SELECTION")]
        public static BarcodeSelectionTapBehavior RepeatSelection => GetConstant("REPEAT_SELECTION");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static BarcodeSelectionTapBehavior GetConstant(string field) =>
            GetObject<BarcodeSelectionTapBehavior>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// These overrides tie runtime lookups to this Java enum class rather than to
        /// Java.Lang.Enum.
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
        /// The runtime calls this when GetConstant wraps a field value; the wrapper takes over the
        /// local reference.
        /// </summary>
        internal BarcodeSelectionTapBehavior(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
