/*
 * Binds the Java Point, which holds two floats. The constructor creates the Java object through
 * JNI from x and y, and X and Y call the Java getters on every read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    [Register("com/evsanix/datacapture/core/common/geometry/Point", DoNotGenerateAcw = true)]
    public sealed class Point : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/geometry/Point", typeof(Point));

        [Register(".ctor", "(FF)V", "")]
        public unsafe Point(float x, float y)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Signature (FF)V: two floats, matching the two argument slots.
            const string __id = "(FF)V";

            // Returns early if the base call already left a Java object bound.
            if (Handle != IntPtr.Zero)
                return;

            // Unlike the constructors that take references, there is no try/finally, since floats
            // need no KeepAlive. Point(3, 4) fills slot 0 with 3 and slot 1 with 4.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(x);
            __args[1] = new JniArgumentValue(y);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            // Binding the handle before FinishCreateInstance lets that step work on this.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        /// <summary>
        /// Each read is a nonvirtual JNI call to getX; the value is not cached.
        /// </summary>
        public unsafe float X
        {
            [Register("getX", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getX.()F", this, null);
        }

        public unsafe float Y
        {
            [Register("getY", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getY.()F", this, null);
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

        /// <summary>
        /// Lets GetObject wrap the Point references returned by Quadrilateral's corner getters.
        /// </summary>
        internal Point(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
