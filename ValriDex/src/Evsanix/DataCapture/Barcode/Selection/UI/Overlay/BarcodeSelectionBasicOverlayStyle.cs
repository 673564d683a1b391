using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay
{
    [Register("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionBasicOverlayStyle : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle", typeof(BarcodeSelectionBasicOverlayStyle));

        [Register("FRAME")]
        public static BarcodeSelectionBasicOverlayStyle Frame => GetConstant("FRAME");

        [Register("DOT")]
        public static BarcodeSelectionBasicOverlayStyle Dot => GetConstant("DOT");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static BarcodeSelectionBasicOverlayStyle GetConstant(string field) =>
            GetObject<BarcodeSelectionBasicOverlayStyle>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal BarcodeSelectionBasicOverlayStyle(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
