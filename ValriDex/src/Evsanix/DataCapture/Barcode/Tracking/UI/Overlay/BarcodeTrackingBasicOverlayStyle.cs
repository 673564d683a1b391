/*
 * Maps the Java overlay style enum onto three managed static properties. Each property reads its
 * Java static field through GetConstant and wraps the returned local reference. GetConstant's key
 * joins the Java field name with the enum's JNI type signature. The peer-member overrides let the
 * Java.Lang.Object base resolve this type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
    [Register("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle", DoNotGenerateAcw = true)]
    public sealed class BarcodeTrackingBasicOverlayStyle : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle", typeof(BarcodeTrackingBasicOverlayStyle));

        /// <summary>
        /// The managed name differs from the Java field name. Both the Register value and the
        /// GetConstant string must keep the Java spelling, which is "LEGACY" here.
        /// </summary>
        [Register("LEGACY")]
        public static BarcodeTrackingBasicOverlayStyle Legacy => GetConstant("LEGACY");

        [Register("FRAME")]
        public static BarcodeTrackingBasicOverlayStyle Frame => GetConstant("FRAME");

        [Register("DOT")]
        public static BarcodeTrackingBasicOverlayStyle Dot => GetConstant("DOT");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static BarcodeTrackingBasicOverlayStyle GetConstant(string field) =>
            GetObject<BarcodeTrackingBasicOverlayStyle>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// Used only to wrap references read from Java. GetConstant passes TransferLocalRef, so the
        /// wrapper takes over that local reference.
        /// </summary>
        internal BarcodeTrackingBasicOverlayStyle(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
