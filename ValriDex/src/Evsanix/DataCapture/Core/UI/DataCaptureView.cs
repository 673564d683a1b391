/*
 * Binds the Java DataCaptureView to a managed Android FrameLayout over JNI. Each setter and each
 * add or remove method hands one Java handle to InvokeObjectArgument, which calls the nonvirtual
 * Java method named by a key in the shared _members table: method name, a dot, then JNI signature.
 * Getters and the mapping methods wrap the returned local reference in a managed peer. Apart from
 * the listener behind SizeChanged, no managed state is kept, so overlays, controls, settings and
 * listeners live only on the Java side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.UI.Control;
using Evsanix.DataCapture.Core.UI.Gesture;
using Evsanix.DataCapture.Core.UI.Overlay;

namespace Evsanix.DataCapture.Core.UI
{
    /// <summary>
    /// The Android view that shows a context's frames with its overlays and controls on top.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/DataCaptureView", DoNotGenerateAcw = true)]
    public class DataCaptureView : Android.Widget.FrameLayout
    {
        /// <summary>
        /// This is the class's only member table, also returned by JniPeerMembers and read by
        /// ThresholdClass and ThresholdType. Every key handed to it must match the Java method name
        /// and signature exactly.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/DataCaptureView", typeof(DataCaptureView));

        // The size event has its own size listener, added with the first handler and removed with the last.
        private DataCaptureViewSizeListenerImplementor implementor_SizeListener;

        /// <summary>
        /// A null context or data capture context is passed as IntPtr.Zero, that is Java null.
        /// TransferLocalRef gives the returned local reference to the new peer. The KeepAlive calls
        /// in finally keep both arguments reachable until Java has returned, so their handles stay
        /// valid during the call.
        /// </summary>
        [Register("create", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/ui/DataCaptureView;", "")]
        public static unsafe DataCaptureView Create(Context context, Capture.DataCaptureContext dataCaptureContext)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/ui/DataCaptureView;", __args);
                return GetObject<DataCaptureView>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(dataCaptureContext);
            }
        }

        /// <summary>
        /// Write-only, so the context set here cannot be read back through this class; the same
        /// holds for ScanAreaMargins, LogoAnchor, LogoOffset, FocusGesture and ZoomGesture.
        /// </summary>
        public Capture.DataCaptureContext DataCaptureContext
        {
            [Register("setDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
            set => InvokeObjectArgument("setDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", value);
        }

        public MarginsWithUnit ScanAreaMargins
        {
            [Register("setScanAreaMargins", "(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", "")]
            set => InvokeObjectArgument("setScanAreaMargins.(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", value);
        }

        /// <summary>
        /// Each read calls getPointOfInterest on Java and wraps its result; nothing is cached here,
        /// and LogoStyle works the same way.
        /// </summary>
        public PointWithUnit PointOfInterest
        {
            [Register("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
            get => InvokeObjectGetter<PointWithUnit>("getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;");
            [Register("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
            set => InvokeObjectArgument("setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", value);
        }

        public Anchor LogoAnchor
        {
            [Register("setLogoAnchor", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
            set => InvokeObjectArgument("setLogoAnchor.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", value);
        }

        public PointWithUnit LogoOffset
        {
            [Register("setLogoOffset", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
            set => InvokeObjectArgument("setLogoOffset.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", value);
        }

        public LogoStyle LogoStyle
        {
            [Register("getLogoStyle", "()Lcom/evsanix/datacapture/core/ui/LogoStyle;", "")]
            get => InvokeObjectGetter<LogoStyle>("getLogoStyle.()Lcom/evsanix/datacapture/core/ui/LogoStyle;");
            [Register("setLogoStyle", "(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V", "")]
            set => InvokeObjectArgument("setLogoStyle.(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V", value);
        }

        /// <summary>
        /// Null takes the gesture away.
        /// </summary>
        public IFocusGesture FocusGesture
        {
            [Register("setFocusGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;)V", "")]
            set => InvokeObjectArgument("setFocusGesture.(Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;)V", value);
        }

        public IZoomGesture ZoomGesture
        {
            [Register("setZoomGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", "")]
            set => InvokeObjectArgument("setZoomGesture.(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", value);
        }

        /// <summary>
        /// Nothing is checked or recorded here, so null and repeated overlays reach Java as they
        /// are and the Java view decides what happens; the remove and control methods below pass
        /// their argument on the same way.
        /// </summary>
        [Register("addOverlay", "(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", "")]
        public void AddOverlay(IDataCaptureOverlay overlay)
        {
            InvokeObjectArgument("addOverlay.(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", overlay);
        }

        [Register("removeOverlay", "(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", "")]
        public void RemoveOverlay(IDataCaptureOverlay overlay)
        {
            InvokeObjectArgument("removeOverlay.(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", overlay);
        }

        [Register("addControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;)V", "")]
        public void AddControl(IControl control)
        {
            InvokeObjectArgument("addControl.(Lcom/evsanix/datacapture/core/ui/control/Control;)V", control);
        }

        [Register("removeControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;)V", "")]
        public void RemoveControl(IControl control)
        {
            InvokeObjectArgument("removeControl.(Lcom/evsanix/datacapture/core/ui/control/Control;)V", control);
        }

        /// <summary>
        /// The add accessor of SizeChanged also uses this method, so the event's own listener
        /// reaches Java through it; RemoveListener does the same for remove.
        /// </summary>
        [Register("addListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", "")]
        public void AddListener(IDataCaptureViewSizeListener listener)
        {
            InvokeObjectArgument("addListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", listener);
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", "")]
        public void RemoveListener(IDataCaptureViewSizeListener listener)
        {
            InvokeObjectArgument("removeListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", listener);
        }

        /// <summary>
        /// Java does the mapping; this only wraps the point Java returns, and
        /// MapFrameQuadrilateralToView follows the same path.
        /// </summary>
        [Register("mapFramePointToView", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
        public Point MapFramePointToView(Point point)
        {
            return InvokeObjectMapping<Point>("mapFramePointToView.(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", point);
        }

        [Register("mapFrameQuadrilateralToView", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
        public Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral)
        {
            return InvokeObjectMapping<Quadrilateral>("mapFrameQuadrilateralToView.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", quadrilateral);
        }

        /// <summary>
        /// The value is turned into its Java box before it crosses to Java; null stays null.
        /// </summary>
        public void SetProperty(string name, object value)
        {
            // Checked before anything crosses to Java, because SetPropertyInternal hands the name
            // to JNIEnv.NewString.
            ArgumentValidation.RequireNotNull(name, nameof(name));
            SetPropertyInternal(name, value == null ? null : AndroidTypeConversion.ConvertToNative(value));
        }

        public event EventHandler<DataCaptureViewEventArgs> SizeChanged
        {
            // EventHelper gets the field by ref, so it can create the implementor through
            // CreateSizeListenerImplementor and store it there; the lambda then attaches value to
            // that implementor's OnSizeChangedHandler.
            add => EventHelper.AddEventHandler<IDataCaptureViewSizeListener, DataCaptureViewSizeListenerImplementor>(
                ref implementor_SizeListener,
                CreateSizeListenerImplementor,
                AddListener,
                handler => handler.OnSizeChangedHandler += value);
            // IsEmpty is passed as the test of whether the implementor still has handlers,
            // together with RemoveListener; the lambda detaches value.
            remove => EventHelper.RemoveEventHandler<IDataCaptureViewSizeListener, DataCaptureViewSizeListenerImplementor>(
                ref implementor_SizeListener,
                DataCaptureViewSizeListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnSizeChangedHandler -= value);
        }

        /// <summary>
        /// Binds the implementor to this view. It is called only through the delegate given to
        /// EventHelper in the add accessor.
        /// </summary>
        private DataCaptureViewSizeListenerImplementor CreateSizeListenerImplementor()
        {
            return new DataCaptureViewSizeListenerImplementor(this);
        }

        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        private unsafe void SetPropertyInternal(string name, Java.Lang.Object value)
        {
            // NewString makes a Java local reference for the name. It is deleted in finally even
            // when the call throws, because local references are limited and would otherwise pile
            // up.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                // A nonvirtual call runs the Java DataCaptureView's own setProperty even if a Java
                // subclass overrides it; the other helpers call the same way.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                // Keeps the converted Java object alive until the call returns; the name needs no
                // KeepAlive because its reference is released by hand above.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// This is the shared body of every void Java method that takes one object. The signature
        /// key picks the method and null becomes IntPtr.Zero, and the KeepAlive keeps the handle
        /// valid until Java returns.
        /// </summary>
        private unsafe void InvokeObjectArgument(string signature, IJavaObject value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// The method takes no arguments, hence the null pointer; TransferLocalRef lets the new
        /// peer take over the returned local reference.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Argument and result share type T; for example, a Point goes in and the Point Java
        /// returns comes back. It follows the handle rules of InvokeObjectArgument and the
        /// TransferLocalRef of InvokeObjectGetter.
        /// </summary>
        private unsafe T InvokeObjectMapping<T>(string signature, T value) where T : class, IJavaObject
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, __args);
                return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType give the base peer this binding's Java class and
        /// managed type, both taken from _members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime uses this to wrap an existing Java instance, for instance when GetObject
        /// wraps the result of Create; transfer says whether this peer takes over the reference.
        /// </summary>
        protected DataCaptureView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
