/*
 * Wraps a Java integer 2D coordinate. The public constructor creates a new Java instance from x
 * and y, and the internal one wraps an existing reference. X and Y read from the Java object
 * through virtual JNI calls on every access, so no values are held in managed fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    [Register("com/evsanix/datacapture/barcode/count/capture/Coordinate2d", DoNotGenerateAcw = true)]
    public sealed class Coordinate2d : Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/Coordinate2d", typeof(Coordinate2d));

        /// <summary>
        /// Each access performs a JNI call through GetX or GetY.
        /// </summary>
        public int X => GetX();
        public int Y => GetY();

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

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
        /// Used by the runtime to wrap an existing Java coordinate object.
        /// </summary>
        internal Coordinate2d(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(II)V", "")]
        public unsafe Coordinate2d(int x, int y)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java instance is already attached to this wrapper.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Arguments follow the (II)V order, x then y. The same array goes to both
            // StartCreateInstance and FinishCreateInstance, and the handle is set between the two
            // so the Java constructor runs on this wrapper's object. Example: new Coordinate2d(3,
            // 5) sends 3 as the first int and 5 as the second.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(x);
            args[1] = new JniArgumentValue(y);
            var reference = _members.InstanceMethods.StartCreateInstance("(II)V", GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(II)V", this, args);
        }

        [Register("getX", "()I", "")]
        internal unsafe int GetX()
        {
            // Virtual JNI call. GetX is internal and GetY is public, while the X and Y properties
            // expose both.
            return _members.InstanceMethods.InvokeAbstractInt32Method("getX.()I", this, null);
        }

        [Register("getY", "()I", "")]
        public unsafe int GetY()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method("getY.()I", this, null);
        }
    }
}
