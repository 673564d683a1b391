/*
 * Binds the Java class named in Register to a sealed managed type. Objects of that class can then
 * cross into managed code as typed wrappers, though no Java methods are callable through them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings", DoNotGenerateAcw = true)]
    public sealed class NativeBarcodeSelectionSettings : Java.Lang.Object
    {
        /// <summary>
        /// Pairs the JNI class name with this type once, and the three overrides below read from
        /// it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings", typeof(NativeBarcodeSelectionSettings));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// The base class reads this Java class handle, and ThresholdType's managed type, when it
        /// makes JNI calls for this peer.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The constructor takes an existing Java reference; transfer states who owns that
        /// reference afterwards.
        /// </summary>
        internal NativeBarcodeSelectionSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
