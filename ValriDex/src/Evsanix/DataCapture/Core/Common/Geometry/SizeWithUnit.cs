/*
 * Managed peer for a Java width and height pair of FloatWithUnit values. The public constructor
 * builds a new Java object through its two-argument constructor, while the internal one wraps a
 * handle Java already owns. Both getters call Java on every read and wrap the object it returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    [Register("com/evsanix/datacapture/core/common/geometry/SizeWithUnit", DoNotGenerateAcw = true)]
    public sealed class SizeWithUnit : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/geometry/SizeWithUnit", typeof(SizeWithUnit));

        [Register(".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")]
        public unsafe SizeWithUnit(FloatWithUnit width, FloatWithUnit height)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";

            // Guards the case where the handle was already set before this body ran, so that a
            // second Java object is not created for the same peer.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null width or height reaches Java as a null reference; nothing here rejects
                // it.
                __args[0] = new JniArgumentValue(width == null ? IntPtr.Zero : width.Handle);
                __args[1] = new JniArgumentValue(height == null ? IntPtr.Zero : height.Handle);
                // StartCreateInstance returns a local reference to the new Java object, SetHandle
                // hands it to this peer, and FinishCreateInstance completes construction with the
                // same signature and arguments; the three calls depend on this order.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // KeepAlive stops the width and height wrappers from being collected, and their
                // Java references released, before the JNI call that read their handles has
                // returned.
                GC.KeepAlive(width);
                GC.KeepAlive(height);
            }
        }

        public unsafe FloatWithUnit Width
        {
            [Register("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get => GetObject<FloatWithUnit>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getWidth.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe FloatWithUnit Height
        {
            [Register("getHeight", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get => GetObject<FloatWithUnit>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getHeight.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Used when a Java-created instance is wrapped, such as the one
        /// SizeWithUnitAndAspect.WidthAndHeight returns; transfer says how this peer owns the
        /// handle.
        /// </summary>
        internal SizeWithUnit(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
