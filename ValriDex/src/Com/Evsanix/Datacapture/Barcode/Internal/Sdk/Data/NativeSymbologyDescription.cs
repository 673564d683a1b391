/*
 * Sealed managed peer for the Java class named in its Register attribute. It holds a Java
 * reference and offers no members beyond what the JNI binding needs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
    /// <summary>
    /// DoNotGenerateAcw marks the Java class as already existing, so no Android callable wrapper is
    /// produced for this type.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription", DoNotGenerateAcw = true)]
    public sealed class NativeSymbologyDescription : Java.Lang.Object
    {
        /// <summary>
        /// A static set of peer members, so every instance shares one JNI class lookup.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription", typeof(NativeSymbologyDescription));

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
        /// No public constructor: instances only come from a Java reference plus its ownership
        /// mode.
        /// </summary>
        internal NativeSymbologyDescription(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
