/*
 * Exposes the four constants of a Java orientation enum as managed objects, and
 * DeviceOrientationMapper returns values of this type from its mapping call. Each property passes
 * its Java field name to GetConstant. GetConstant reads the static field through the shared
 * _members table and wraps the local reference it receives, and ownership of that reference passes
 * to the wrapper. There is no public constructor, so callers get values from these properties or
 * from Java results.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Orientation
{
    [Register("com/evsanix/datacapture/core/ui/orientation/DeviceOrientation", DoNotGenerateAcw = true)]
    public sealed class DeviceOrientation : Java.Lang.Enum
    {
        /// <summary>
        /// Every lookup in this class resolves against the Java class named here, so this name must
        /// match the class in the signature strings below.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/orientation/DeviceOrientation", typeof(DeviceOrientation));

        [Register("PORTRAIT")]
        public static DeviceOrientation Portrait => GetConstant("PORTRAIT");

        [Register("PORTRAIT_UPSIDE_DOWN")]
        public static DeviceOrientation PortraitUpsideDown => GetConstant("PORTRAIT_UPSIDE_DOWN");

        [Register("LANDSCAPE_RIGHT")]
        public static DeviceOrientation LandscapeRight => GetConstant("LANDSCAPE_RIGHT");

        [Register("LANDSCAPE_LEFT")]
        public static DeviceOrientation LandscapeLeft => GetConstant("LANDSCAPE_LEFT");

        // Each read fetches the Java constant again; the key is the field name and its type signature.
        static DeviceOrientation GetConstant(string field) =>
            GetObject<DeviceOrientation>(_members.StaticFields.GetObjectValue(field + ".Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// Called when a Java reference is wrapped, for example by GetObject in GetConstant; it
        /// does not create a new Java object.
        /// </summary>
        internal DeviceOrientation(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
