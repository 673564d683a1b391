/*
 * Wraps the Java enum that CameraSettings.FocusGestureStrategy reads and writes, exposing its four
 * constants as static properties. Each property reads the matching static field through the member
 * table and wraps the local reference it gets, handing ownership to the wrapper. The threshold
 * overrides and the handle constructor let the runtime treat instances returned from Java as this
 * type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
    [Register("com/evsanix/datacapture/core/source/FocusGestureStrategy", DoNotGenerateAcw = true)]
    public sealed class FocusGestureStrategy : Java.Lang.Enum
    {
        /// <summary>
        /// Resolves static fields of the Java enum by field name plus type signature. All four
        /// constants share it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/FocusGestureStrategy", typeof(FocusGestureStrategy));

        [Register("MANUAL")]
        public static FocusGestureStrategy Manual => GetConstant("MANUAL");

        [Register("MANUAL_UNTIL_CAPTURE")]
        public static FocusGestureStrategy ManualUntilCapture => GetConstant("MANUAL_UNTIL_CAPTURE");

        [Register("AUTO_ON_LOCATION")]
        public static FocusGestureStrategy AutoOnLocation => GetConstant("AUTO_ON_LOCATION");

        /// <summary>
        /// Example: None reads the Java field NONE, distinct from a null strategy passed to the
        /// CameraSettings setter.
        /// </summary>
        [Register("NONE")]
        public static FocusGestureStrategy None => GetConstant("NONE");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static FocusGestureStrategy GetConstant(string field) =>
            GetObject<FocusGestureStrategy>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// The runtime reaches this when it wraps a Java reference of this enum, such as the value
        /// returned by the CameraSettings getter.
        /// </summary>
        internal FocusGestureStrategy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
