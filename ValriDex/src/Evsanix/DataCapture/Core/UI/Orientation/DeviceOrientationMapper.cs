/*
 * Creates or wraps a Java mapper object and forwards one integer call to it. The public
 * constructor creates the Java object in two JNI steps. MapRotationToOrientation copies the int
 * into a one-slot stack buffer, calls the Java method on this object and wraps the enum reference
 * that comes back. The protected handle constructor lets the runtime wrap an instance that already
 * exists in Java, or a subclass of it, without creating another one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Orientation
{
    /// <summary>
    /// Maps a screen rotation to the device orientation it stands for.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/orientation/DeviceOrientationMapper", DoNotGenerateAcw = true)]
    public class DeviceOrientationMapper : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/orientation/DeviceOrientationMapper", typeof(DeviceOrientationMapper));

        [Register(".ctor", "()V", "")]
        public unsafe DeviceOrientationMapper()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero Handle means a Java object is already attached to this instance, so the
            // constructor skips creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Start, SetHandle and Finish must run in this order with the same signature.
            // SetHandle binds the new Java object to this peer, and takes over its local
            // reference, before creation completes.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        [Register("mapRotationToOrientation", "(I)Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;", "")]
        public unsafe DeviceOrientation MapRotationToOrientation(int rotation)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(rotation);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("mapRotationToOrientation.(I)Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;", this, __args);
            // A null Java result comes back as null.
            return GetObject<DeviceOrientation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        protected DeviceOrientationMapper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
