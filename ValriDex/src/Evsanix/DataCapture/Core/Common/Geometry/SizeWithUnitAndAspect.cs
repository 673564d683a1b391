/*
 * Read-only managed view of a Java size that can be described in four ways, with SizingMode naming
 * which description applies. Each getter makes a new nonvirtual JNI call and wraps the returned
 * Java object in the matching managed peer, either SizeWithUnit or SizeWithAspect. Nothing is
 * cached here. The type has no public constructor and is only obtained by wrapping a handle that
 * comes from Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    [Register("com/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect", DoNotGenerateAcw = true)]
    public sealed class SizeWithUnitAndAspect : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect", typeof(SizeWithUnitAndAspect));

        /// <summary>
        /// SizingMode tells which of the four getters holds the meaningful size; this class reads
        /// any of them without consulting it.
        /// </summary>
        public unsafe SizeWithUnit WidthAndHeight
        {
            [Register("getWidthAndHeight", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;", "")]
            get => GetObject<SizeWithUnit>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getWidthAndHeight.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same wrapping path as WidthAndHeight, but into SizeWithAspect; a null Java result
        /// reaches GetObject as a zero handle.
        /// </summary>
        public unsafe SizeWithAspect WidthAndAspectRatio
        {
            [Register("getWidthAndAspectRatio", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "")]
            get => GetObject<SizeWithAspect>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getWidthAndAspectRatio.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe SizeWithAspect HeightAndAspectRatio
        {
            [Register("getHeightAndAspectRatio", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "")]
            get => GetObject<SizeWithAspect>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getHeightAndAspectRatio.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe SizeWithAspect ShorterDimensionAndAspectRatio
        {
            [Register("getShorterDimensionAndAspectRatio", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", "")]
            get => GetObject<SizeWithAspect>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getShorterDimensionAndAspectRatio.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithAspect;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns one of the Java SizingMode constants as Java reports it, wrapped the same way as
        /// the size getters.
        /// </summary>
        public unsafe SizingMode SizingMode
        {
            [Register("getSizingMode", "()Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", "")]
            get => GetObject<SizingMode>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSizingMode.()Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The attributes only hide these peer overrides from the debugger and the editor; the
        /// Java.Interop runtime still reads them.
        /// </summary>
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
        /// Internal, so managed callers get instances from Java results rather than building them.
        /// </summary>
        internal SizeWithUnitAndAspect(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
