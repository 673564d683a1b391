/*
 * Read-only managed view of a Java object holding a size paired with an aspect value, as returned
 * by the SizeWithUnitAndAspect getters. Each property read is a fresh JNI call through the static
 * peer table. No values are cached on the managed side, and instances are only made by wrapping an
 * existing Java handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    [Register("com/evsanix/datacapture/core/common/geometry/SizeWithAspect", DoNotGenerateAcw = true)]
    public sealed class SizeWithAspect : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to its Java class once; both getters look their method up here by a key
        /// of Java name and JNI signature joined by a dot.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/geometry/SizeWithAspect", typeof(SizeWithAspect));

        /// <summary>
        /// GetObject is given the returned local reference with TransferLocalRef, so the wrapper
        /// takes that reference over and the caller must not free it.
        /// </summary>
        public unsafe FloatWithUnit Size
        {
            [Register("getSize", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get => GetObject<FloatWithUnit>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSize.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns the Java float directly, with no wrapper object created.
        /// </summary>
        public unsafe float Aspect
        {
            [Register("getAspect", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getAspect.()F", this, null);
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

        internal SizeWithAspect(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
