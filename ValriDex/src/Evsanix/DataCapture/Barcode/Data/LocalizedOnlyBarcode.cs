/*
 * Wraps a Java LocalizedOnlyBarcode and exposes just its location and frame ID to C#. Each
 * property calls the Java getter through _members on every read; nothing is cached. Instances come
 * only from Java handles via the internal constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Data
{
    [Register("com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode", DoNotGenerateAcw = true)]
    public sealed class LocalizedOnlyBarcode : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode", typeof(LocalizedOnlyBarcode));

        public unsafe Quadrilateral Location
        {
            [Register("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
            get => GetObject<Quadrilateral>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe int FrameId
        {
            // An int comes back directly, so no reference handling is needed.
            [Register("getFrameId", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getFrameId.()I", this, null);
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
        /// transfer decides whether the new wrapper takes over javaReference or leaves it with the
        /// caller.
        /// </summary>
        internal LocalizedOnlyBarcode(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
