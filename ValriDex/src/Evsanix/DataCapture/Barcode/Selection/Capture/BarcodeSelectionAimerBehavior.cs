/*
 * Makes the Java enum for aimer behaviour usable from C#. It has two constants, TOGGLE_SELECTION
 * and REPEAT_SELECTION, and each access reads the Java static field through GetConstant and wraps
 * the returned reference. Values are passed to BarcodeSelectionAimerSelection through its
 * constructor or its AimerBehavior setter.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionAimerBehavior : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior", typeof(BarcodeSelectionAimerBehavior));

        /// <summary>
        /// The lookup key is this name followed by the enum's type signature, so the name must
        /// match the Java constant exactly.
        /// </summary>
        [Register("TOGGLE_SELECTION")]
        public static BarcodeSelectionAimerBehavior ToggleSelection => GetConstant("TOGGLE_SELECTION");

        /// <summary>
        /// Same pattern; a new constant needs an identical Register name and GetConstant argument.
        /// </summary>
        [Register("REPEAT_SELECTION")]
        public static BarcodeSelectionAimerBehavior RepeatSelection => GetConstant("REPEAT_SELECTION");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static BarcodeSelectionAimerBehavior GetConstant(string field) =>
            GetObject<BarcodeSelectionAimerBehavior>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// Used when Java returns a behaviour, for example from AimerBehavior.
        /// </summary>
        internal BarcodeSelectionAimerBehavior(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
