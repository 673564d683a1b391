/*
 * Wraps a Java laserline viewfinder. Create makes one, optionally from a given style. After that,
 * its width and two colours can be read and changed, while its style can only be read. Each
 * property calls the Java getter or setter directly through the shared _members table: object
 * values go through InvokeObjectGetter and InvokeObjectArguments, and int values go through
 * InvokeInt32Setter. Nothing is cached in managed code, so every read reflects the current state
 * of the Java object.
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
    /// A horizontal line across the preview; the colours are ARGB ints.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinder", DoNotGenerateAcw = true)]
    public class LaserlineViewfinder : Java.Lang.Object, IViewfinder
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinder", typeof(LaserlineViewfinder));

        [Register("create", "()Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinder;", "")]
        public static unsafe LaserlineViewfinder Create()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod("create.()Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinder;", null);
            return GetObject<LaserlineViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("create", "(Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinder;", "")]
        public static unsafe LaserlineViewfinder Create(LaserlineViewfinderStyle style)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null style becomes IntPtr.Zero, which JNI passes on as Java null.
                __args[0] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinder;", __args);
                return GetObject<LaserlineViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the style peer alive until the static call returns, so its handle cannot
                // be freed while Java reads it. The finally block makes sure of this even if the
                // call throws.
                GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// Width is a FloatWithUnit object. Reading it wraps the Java result, and writing it passes
        /// the given object's handle; setting null sends Java null.
        /// </summary>
        public unsafe FloatWithUnit Width
        {
            [Register("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get => InvokeObjectGetter<FloatWithUnit>("getWidth.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;");
            [Register("setWidth", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")]
            set => InvokeObjectArguments("setWidth.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", value);
        }

        public unsafe int EnabledColor
        {
            [Register("getEnabledColor", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getEnabledColor.()I", this, null);
            [Register("setEnabledColor", "(I)V", "")]
            set => InvokeInt32Setter("setEnabledColor.(I)V", value);
        }

        public unsafe int DisabledColor
        {
            [Register("getDisabledColor", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getDisabledColor.()I", this, null);
            [Register("setDisabledColor", "(I)V", "")]
            set => InvokeInt32Setter("setDisabledColor.(I)V", value);
        }

        /// <summary>
        /// No setter is bound here, so managed code can choose the style only through
        /// Create(LaserlineViewfinderStyle).
        /// </summary>
        public unsafe LaserlineViewfinderStyle Style
        {
            [Register("getStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;", "")]
            get => InvokeObjectGetter<LaserlineViewfinderStyle>("getStyle.()Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;");
        }

        [Register("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
        public NativeViewfinder _viewfinderImpl()
        {
            return InvokeObjectGetter<NativeViewfinder>("_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;");
        }

        /// <summary>
        /// Shared by Width, Style and _viewfinderImpl. It calls the Java getter nonvirtually with
        /// no arguments and wraps the returned local reference; a null result gives null.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Used by the Width setter. Each value's handle fills the slot with the same index, and
        /// GC.KeepAlive on the array keeps every passed peer reachable until Java returns.
        /// </summary>
        private unsafe void InvokeObjectArguments(string signature, params IJavaObject[] values)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[values.Length];
                for (int i = 0; i < values.Length; i++)
                    __args[i] = new JniArgumentValue(values[i] == null ? IntPtr.Zero : values[i].Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                GC.KeepAlive(values);
            }
        }

        /// <summary>
        /// Used by both colour setters. The int is copied into a single stack slot, so no object
        /// needs to be kept alive.
        /// </summary>
        private unsafe void InvokeInt32Setter(string signature, int value)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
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
        /// Lets GetObject wrap Java references returned by Create and the getters without creating
        /// a new Java object.
        /// </summary>
        protected LaserlineViewfinder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
