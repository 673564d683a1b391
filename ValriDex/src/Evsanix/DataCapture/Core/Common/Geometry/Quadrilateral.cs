/*
 * Binds the Java Quadrilateral, made of four Point corners. The constructor takes them clockwise
 * from top-left: top-right, bottom-right, bottom-left. It passes their handles to the Java
 * constructor in that order. Each corner property calls its Java getter on every read and wraps
 * the returned Point.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    [Register("com/evsanix/datacapture/core/common/geometry/Quadrilateral", DoNotGenerateAcw = true)]
    public sealed class Quadrilateral : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/geometry/Quadrilateral", typeof(Quadrilateral));

        /// <summary>
        /// Corner order is clockwise from top-left, unlike MarginsWithUnit's left, top, right,
        /// bottom. Passing corners in another order builds a different shape on the Java side.
        /// </summary>
        [Register(".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;)V", "")]
        public unsafe Quadrilateral(Point topLeft, Point topRight, Point bottomRight, Point bottomLeft)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature for four Point parameters; the slot indices below follow it.
            const string __id = "(Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;)V";

            // Returns early when a Java object is already bound to this.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // For corners (0,0), (10,0), (10,5), (0,5), slots 0 to 3 get those points' handles
                // in that order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // A null corner is sent as a null reference, not dereferenced here.
                __args[0] = new JniArgumentValue(topLeft == null ? IntPtr.Zero : topLeft.Handle);
                __args[1] = new JniArgumentValue(topRight == null ? IntPtr.Zero : topRight.Handle);
                __args[2] = new JniArgumentValue(bottomRight == null ? IntPtr.Zero : bottomRight.Handle);
                __args[3] = new JniArgumentValue(bottomLeft == null ? IntPtr.Zero : bottomLeft.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // The new local reference is bound to this between StartCreateInstance and
                // FinishCreateInstance, since the second step is given this.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Each KeepAlive keeps a corner wrapper reachable until the JNI call ends, since
                // only raw handles went into the slots. The finally runs even when creation
                // throws.
                GC.KeepAlive(topLeft);
                GC.KeepAlive(topRight);
                GC.KeepAlive(bottomRight);
                GC.KeepAlive(bottomLeft);
            }
        }

        /// <summary>
        /// Each read calls getTopLeft nonvirtually and hands the returned local reference to a
        /// Point wrapper; the other corners work the same way.
        /// </summary>
        public unsafe Point TopLeft
        {
            [Register("getTopLeft", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
            get => GetObject<Point>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTopLeft.()Lcom/evsanix/datacapture/core/common/geometry/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe Point TopRight
        {
            [Register("getTopRight", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
            get => GetObject<Point>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTopRight.()Lcom/evsanix/datacapture/core/common/geometry/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe Point BottomRight
        {
            [Register("getBottomRight", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
            get => GetObject<Point>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getBottomRight.()Lcom/evsanix/datacapture/core/common/geometry/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe Point BottomLeft
        {
            [Register("getBottomLeft", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
            get => GetObject<Point>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getBottomLeft.()Lcom/evsanix/datacapture/core/common/geometry/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Lets GetObject wrap a Quadrilateral reference returned from Java.
        /// </summary>
        internal Quadrilateral(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
