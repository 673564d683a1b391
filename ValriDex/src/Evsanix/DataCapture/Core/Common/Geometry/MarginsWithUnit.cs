/*
 * Binds the Java MarginsWithUnit, four FloatWithUnit edges in the order left, top, right, bottom.
 * The constructor creates the Java object from the four edge handles. Each edge property calls its
 * Java getter on every read and wraps the result in a FloatWithUnit.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    [Register("com/evsanix/datacapture/core/common/geometry/MarginsWithUnit", DoNotGenerateAcw = true)]
    public sealed class MarginsWithUnit : Java.Lang.Object
    {
        /// <summary>
        /// Member table for the JNI class; the constructor and getters look up methods through it
        /// by name and signature.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/geometry/MarginsWithUnit", typeof(MarginsWithUnit));

        [Register(".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")]
        public unsafe MarginsWithUnit(FloatWithUnit left, FloatWithUnit top, FloatWithUnit right, FloatWithUnit bottom)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The signature lists four FloatWithUnit parameters, and the slot order below must
            // follow it.
            const string __id = "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";

            // Skips creation when a Java object is already bound to this.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Four slots, left, top, right, bottom, in the order the Java constructor takes
                // them; swapping two would swap those edges.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // Each null edge is passed to Java as a null reference rather than dereferenced
                // here.
                __args[0] = new JniArgumentValue(left == null ? IntPtr.Zero : left.Handle);
                __args[1] = new JniArgumentValue(top == null ? IntPtr.Zero : top.Handle);
                __args[2] = new JniArgumentValue(right == null ? IntPtr.Zero : right.Handle);
                __args[3] = new JniArgumentValue(bottom == null ? IntPtr.Zero : bottom.Handle);
                // Creation runs in two steps around SetHandle. SetHandle binds the new local
                // reference to this before FinishCreateInstance receives this.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // The four KeepAlive calls keep each edge wrapper reachable until the JNI call
                // ends, because only raw handles were copied into the slots. The finally runs even
                // when creation throws.
                GC.KeepAlive(left);
                GC.KeepAlive(top);
                GC.KeepAlive(right);
                GC.KeepAlive(bottom);
            }
        }

        /// <summary>
        /// Calls getLeft nonvirtually on every read; the returned local reference is owned by the
        /// wrapper.
        /// </summary>
        public unsafe FloatWithUnit Left
        {
            [Register("getLeft", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get => GetObject<FloatWithUnit>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLeft.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Top, Right and Bottom follow Left, each with its own Java getter name.
        /// </summary>
        public unsafe FloatWithUnit Top
        {
            [Register("getTop", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get => GetObject<FloatWithUnit>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTop.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe FloatWithUnit Right
        {
            [Register("getRight", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get => GetObject<FloatWithUnit>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getRight.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe FloatWithUnit Bottom
        {
            [Register("getBottom", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get => GetObject<FloatWithUnit>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getBottom.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Lets GetObject wrap a MarginsWithUnit reference returned from Java.
        /// </summary>
        internal MarginsWithUnit(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
