/*
 * Makes the Java enum of highlight types for filtered barcodes usable from C#. Its one constant,
 * BRUSH, is read from the Java static field on every access through GetConstant, and the returned
 * local reference is wrapped as a new BarcodeFilterHighlightType. The runtime makes other
 * instances from Java handles through the internal constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    /// <summary>
    /// The Register path must match the class name in the member table and the type signature that
    /// GetConstant appends.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType", DoNotGenerateAcw = true)]
    public sealed class BarcodeFilterHighlightType : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType", typeof(BarcodeFilterHighlightType));

        /// <summary>
        /// GetConstant appends the type signature to this name to find the static field, so the
        /// name must match the Java constant exactly.
        /// </summary>
        [Register("BRUSH")]
        public static BarcodeFilterHighlightType Brush => GetConstant("BRUSH");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static BarcodeFilterHighlightType GetConstant(string field) =>
            GetObject<BarcodeFilterHighlightType>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// Used by the runtime when Java returns a value of this enum.
        /// </summary>
        internal BarcodeFilterHighlightType(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
