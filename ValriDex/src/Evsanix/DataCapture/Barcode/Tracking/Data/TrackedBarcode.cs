/*
 * Exposes a Java tracked barcode to managed code through three property getters and one method.
 * Each is a nonvirtual JNI call through the class's peer-member table, keyed by "name.signature".
 * Object results come back as local references that the GetObject wrappers take over, while
 * Identifier returns a plain int. Instances are created only from existing Java references.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Tracking.Data
{
    [Register("com/evsanix/datacapture/barcode/tracking/data/TrackedBarcode", DoNotGenerateAcw = true)]
    public sealed class TrackedBarcode : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/data/TrackedBarcode", typeof(TrackedBarcode));

        public unsafe Quadrilateral Location
        {
            // Every read makes a fresh JNI call, so the location is not cached on the managed
            // side.
            [Register("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
            get => GetObject<Quadrilateral>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe int Identifier
        {
            // A primitive result needs no wrapper and no handle transfer.
            [Register("getIdentifier", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getIdentifier.()I", this, null);
        }

        public unsafe global::Evsanix.DataCapture.Barcode.Data.Barcode Barcode
        {
            [Register("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
            get => GetObject<global::Evsanix.DataCapture.Barcode.Data.Barcode>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getAnchorPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
        public unsafe Point GetAnchorPosition(Anchor anchor)
        {
            try
            {
                // One argument slot on the stack. A null anchor is passed as Java null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(anchor == null ? IntPtr.Zero : anchor.Handle);
                return GetObject<Point>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAnchorPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps anchor reachable until the JNI call has returned. Without it, anchor's
                // Java reference could be released while native code still uses the raw handle.
                GC.KeepAlive(anchor);
            }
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
        /// Used to wrap an existing Java reference, with transfer saying whether the wrapper takes
        /// it over.
        /// </summary>
        internal TrackedBarcode(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
