/*
 * Binds a Java enum with two constants, Legacy and Frame, to a managed wrapper type. Each static
 * property passes its field name to GetConstant, which reads that static field through the shared
 * peer-member table and wraps the Java reference it gets back as a BarcodeCaptureOverlayStyle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.UI.Overlay
{
    [Register("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle", DoNotGenerateAcw = true)]
    public sealed class BarcodeCaptureOverlayStyle : Java.Lang.Enum
    {
        /// <summary>
        /// Peer-member table keyed on the Java class name. The static field reads and the
        /// base-class hooks below both go through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle", typeof(BarcodeCaptureOverlayStyle));

        [Register("LEGACY")]
        public static BarcodeCaptureOverlayStyle Legacy => GetConstant("LEGACY");

        [Register("FRAME")]
        public static BarcodeCaptureOverlayStyle Frame => GetConstant("FRAME");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static BarcodeCaptureOverlayStyle GetConstant(string field) =>
            GetObject<BarcodeCaptureOverlayStyle>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// These overrides give the Java.Lang.Object base this type's peer members, its JNI class
        /// handle and its managed peer type.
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
        /// Runs when a Java reference is wrapped, as GetConstant does. The transfer value says
        /// whether the wrapper takes over the reference.
        /// </summary>
        internal BarcodeCaptureOverlayStyle(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
