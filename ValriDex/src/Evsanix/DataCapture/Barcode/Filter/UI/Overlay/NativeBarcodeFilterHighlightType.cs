/*
 * Makes a Java enum usable from C# while exposing no constants as properties. It carries only the
 * runtime plumbing: the member table, the class handle, the managed type and the handle
 * constructor. Its values therefore reach C# only when Java returns one and the runtime wraps it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType", DoNotGenerateAcw = true)]
    public sealed class NativeBarcodeFilterHighlightType : Java.Lang.Enum
    {
        /// <summary>
        /// Keyed by the Java class name, which must match the Register attribute above.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType", typeof(NativeBarcodeFilterHighlightType));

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
        /// The only way a value of this type is made, since no static property creates one.
        /// </summary>
        internal NativeBarcodeFilterHighlightType(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
