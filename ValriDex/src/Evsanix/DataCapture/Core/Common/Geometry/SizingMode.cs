/*
 * Managed mirror of a Java enum with four sizing modes. Each static property reads the named
 * static field of the Java enum class through GetConstant and wraps the reference it gets back. No
 * constant is held on the managed side, and the internal constructor is what the wrapping uses.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    [Register("com/evsanix/datacapture/core/common/geometry/SizingMode", DoNotGenerateAcw = true)]
    public sealed class SizingMode : Java.Lang.Enum
    {
        /// <summary>
        /// One table per type; GetConstant reads static fields through it by name and type
        /// signature.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/geometry/SizingMode", typeof(SizingMode));

        /// <summary>
        /// The string must match the Java field name exactly; WIDTH_AND_HEIGHT becomes the key
        /// WIDTH_AND_HEIGHT.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;.
        /// </summary>
        [Register("WIDTH_AND_HEIGHT")]
        public static SizingMode WidthAndHeight => GetConstant("WIDTH_AND_HEIGHT");

        [Register("WIDTH_AND_ASPECT_RATIO")]
        public static SizingMode WidthAndAspectRatio => GetConstant("WIDTH_AND_ASPECT_RATIO");

        [Register("HEIGHT_AND_ASPECT_RATIO")]
        public static SizingMode HeightAndAspectRatio => GetConstant("HEIGHT_AND_ASPECT_RATIO");

        [Register("SHORTER_DIMENSION_AND_ASPECT_RATIO")]
        public static SizingMode ShorterDimensionAndAspectRatio => GetConstant("SHORTER_DIMENSION_AND_ASPECT_RATIO");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static SizingMode GetConstant(string field) =>
            GetObject<SizingMode>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/common/geometry/SizingMode;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Exposes the same table to the Java.Interop runtime; the attributes hide it from the
        /// debugger and the editor.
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

        internal SizingMode(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
