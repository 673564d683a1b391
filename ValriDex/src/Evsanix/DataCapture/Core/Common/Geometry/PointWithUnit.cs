/*
 * Binds the Java PointWithUnit, whose coordinates are each a FloatWithUnit. The constructor passes
 * both coordinate handles to the Java constructor. X and Y call Java getters and wrap what they
 * return.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    [Register("com/evsanix/datacapture/core/common/geometry/PointWithUnit", DoNotGenerateAcw = true)]
    public sealed class PointWithUnit : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/geometry/PointWithUnit", typeof(PointWithUnit));

        [Register(".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")]
        public unsafe PointWithUnit(FloatWithUnit x, FloatWithUnit y)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Signature with two FloatWithUnit parameters, x first, matching the slot order.
            const string __id = "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";

            // Returns early if a Java object is already bound.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null coordinate becomes a null Java reference. A point built from new
                // FloatWithUnit(0.5f, MeasureUnit.Fraction) twice passes two non-null handles.
                __args[0] = new JniArgumentValue(x == null ? IntPtr.Zero : x.Handle);
                __args[1] = new JniArgumentValue(y == null ? IntPtr.Zero : y.Handle);
                // Two-step creation: the Java object is made, SetHandle binds its local reference
                // to this, and then FinishCreateInstance is given this.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps both coordinate wrappers reachable until the JNI call ends, because only
                // their raw handles were passed. Also runs on failure.
                GC.KeepAlive(x);
                GC.KeepAlive(y);
            }
        }

        /// <summary>
        /// Each read calls getX on the Java object and hands the returned local reference to a
        /// FloatWithUnit wrapper.
        /// </summary>
        public unsafe FloatWithUnit X
        {
            [Register("getX", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get => GetObject<FloatWithUnit>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getX.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe FloatWithUnit Y
        {
            [Register("getY", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get => GetObject<FloatWithUnit>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getY.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Lets GetObject wrap a PointWithUnit reference returned from Java.
        /// </summary>
        internal PointWithUnit(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
