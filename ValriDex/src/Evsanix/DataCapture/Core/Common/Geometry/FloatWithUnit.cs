/*
 * Binds the Java FloatWithUnit, a float paired with a MeasureUnit. The constructor creates the
 * Java object through JNI and binds it to this wrapper. Value and Unit call the Java getters on
 * each read, so nothing is cached on the managed side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    [Register("com/evsanix/datacapture/core/common/geometry/FloatWithUnit", DoNotGenerateAcw = true)]
    public sealed class FloatWithUnit : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/geometry/FloatWithUnit", typeof(FloatWithUnit));

        [Register(".ctor", "(FLcom/evsanix/datacapture/core/common/geometry/MeasureUnit;)V", "")]
        public unsafe FloatWithUnit(float value, MeasureUnit unit)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI constructor signature: one float, then a MeasureUnit reference, matching the
            // order of the argument slots.
            const string __id = "(FLcom/evsanix/datacapture/core/common/geometry/MeasureUnit;)V";

            // A handle already present means a Java object is bound, so creating another is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(value);
                // A null unit goes to Java as a null reference instead of being dereferenced here.
                __args[1] = new JniArgumentValue(unit == null ? IntPtr.Zero : unit.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // Binds the new local reference to this before FinishCreateInstance, which is
                // given this, runs.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps unit reachable until the JNI call is done, since only its raw Handle was
                // passed. Runs even if creation throws.
                GC.KeepAlive(unit);
            }
        }

        public unsafe float Value
        {
            [Register("getValue", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getValue.()F", this, null);
        }

        public unsafe MeasureUnit Unit
        {
            [Register("getUnit", "()Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;", "")]
            get => GetObject<MeasureUnit>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getUnit.()Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Lets GetObject wrap a FloatWithUnit reference returned from Java, as in getters such as
        /// MarginsWithUnit.Left.
        /// </summary>
        internal FloatWithUnit(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
