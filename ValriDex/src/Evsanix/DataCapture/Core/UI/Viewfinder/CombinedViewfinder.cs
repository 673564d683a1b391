/*
 * Wraps a Java viewfinder that groups other viewfinders. Create obtains the Java object.
 * AddViewfinder, RemoveViewfinder and RemoveAll change which viewfinders are in the group by
 * passing their Java handles through InvokeObjectArguments, which turns any number of object
 * arguments into a stack buffer in signature order. Any IViewfinder can be passed, including the
 * aimer, laserline and rectangular wrappers, because only its Handle is read here. _viewfinderImpl
 * satisfies IViewfinder the same way the other viewfinders do.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    /// <summary>
    /// Several viewfinders drawn together, each optionally at its own point of interest.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/viewfinder/CombinedViewfinder", DoNotGenerateAcw = true)]
    public class CombinedViewfinder : Java.Lang.Object, IViewfinder
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/CombinedViewfinder", typeof(CombinedViewfinder));

        [Register("create", "()Lcom/evsanix/datacapture/core/ui/viewfinder/CombinedViewfinder;", "")]
        public static unsafe CombinedViewfinder Create()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod("create.()Lcom/evsanix/datacapture/core/ui/viewfinder/CombinedViewfinder;", null);
            return GetObject<CombinedViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("addViewfinder", "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", "")]
        public void AddViewfinder(IViewfinder viewfinder)
        {
            InvokeObjectArguments("addViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", viewfinder);
        }

        /// <summary>
        /// The viewfinder goes in slot 0 and the point in slot 1, matching the signature; a null
        /// point is sent as Java null.
        /// </summary>
        [Register("addViewfinder", "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
        public void AddViewfinder(IViewfinder viewfinder, PointWithUnit pointOfInterest)
        {
            InvokeObjectArguments("addViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", viewfinder, pointOfInterest);
        }

        [Register("removeViewfinder", "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", "")]
        public void RemoveViewfinder(IViewfinder viewfinder)
        {
            InvokeObjectArguments("removeViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", viewfinder);
        }

        [Register("removeAll", "()V", "")]
        public unsafe void RemoveAll()
        {
            // This method takes no arguments, so it calls Java directly without a buffer.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeAll.()V", this, null);
        }

        [Register("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
        public NativeViewfinder _viewfinderImpl()
        {
            return InvokeObjectGetter<NativeViewfinder>("_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;");
        }

        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds one JNI argument per value, in order. For example, AddViewfinder(v, null) gives
        /// slot 0 = v.Handle and slot 1 = IntPtr.Zero. With no values, the buffer is empty.
        /// </summary>
        private unsafe void InvokeObjectArguments(string signature, params IJavaObject[] values)
        {
            try
            {
                // The stack buffer is released when the method returns, which is after the
                // synchronous JNI call has finished with it.
                JniArgumentValue* __args = stackalloc JniArgumentValue[values.Length];
                for (int i = 0; i < values.Length; i++)
                    __args[i] = new JniArgumentValue(values[i] == null ? IntPtr.Zero : values[i].Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Keeps the array, and the peers it holds, reachable until the call returns, even
                // if the call throws. Otherwise a peer could be collected and its handle freed
                // while Java is still using the raw value.
                GC.KeepAlive(values);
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
        /// Lets GetObject wrap Java references, such as the one from Create, without creating a new
        /// Java object.
        /// </summary>
        protected CombinedViewfinder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
