/*
 * Wraps the Java BarcodeCaptureOverlay so managed code can create one, read its default brushes,
 * and change its brush, viewfinder, scan-area guides and named properties. Static calls go through
 * _members.StaticMethods and instance calls through nonvirtual InstanceMethods. Each call is keyed
 * by the Java method name and JNI signature joined by a dot. Object arguments are passed as
 * handles, with null sent as a zero handle, and GC.KeepAlive keeps the managed arguments reachable
 * until the Java call returns. Returned objects are wrapped with TransferLocalRef, so the wrapper
 * takes over the local reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Viewfinder;

namespace Evsanix.DataCapture.Barcode.UI.Overlay
{
    /// <summary>
    /// The Java overlay that draws the codes barcode capture recognizes over a DataCaptureView.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay", DoNotGenerateAcw = true)]
    public sealed class BarcodeCaptureOverlay : Java.Lang.Object, IDataCaptureOverlay
    {
        /// <summary>
        /// Binds this class to its Java class. Every member below looks up its Java method through
        /// this field by name and signature.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay", typeof(BarcodeCaptureOverlay));

        /// <summary>
        /// A null view makes the overlay without adding it; it is added to a view later.
        /// </summary>
        [Register("newInstance", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;", "")]
        public static unsafe BarcodeCaptureOverlay Create(BarcodeCapture barcodeCapture, DataCaptureView view, BarcodeCaptureOverlayStyle style)
        {
            // The finally block runs even when the Java call throws, so the three arguments stay
            // reachable until the call has fully returned.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(barcodeCapture == null ? IntPtr.Zero : barcodeCapture.Handle);
                __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
                __args[2] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "newInstance.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;", __args);
                // The wrapper takes ownership of the local reference returned by newInstance.
                return GetObject<BarcodeCaptureOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(barcodeCapture);
                GC.KeepAlive(view);
                GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// Nothing is cached: each read makes a static Java call and wraps the returned local
        /// reference.
        /// </summary>
        public static unsafe Brush DefaultBrush
        {
            [Register("defaultBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => GetObject<Brush>(_members.StaticMethods.InvokeObjectMethod("defaultBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("defaultBrushForStyle", "(Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        public static unsafe Brush DefaultBrushForStyle(BarcodeCaptureOverlayStyle style)
        {
            try
            {
                // A null style is sent as a zero handle, which Java sees as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
                return GetObject<Brush>(_members.StaticMethods.InvokeObjectMethod(
                    "defaultBrushForStyle.(Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// Both accessors go through the shared helpers below, so a null Brush is passed to Java as
        /// null.
        /// </summary>
        public Brush Brush
        {
            [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => InvokeObjectGetter<Brush>("getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;");
            [Register("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set => InvokeObjectArgument("setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", value);
        }

        public IViewfinder Viewfinder
        {
            [Register("getViewfinder", "()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;", "")]
            get => InvokeObjectGetter<IViewfinder>("getViewfinder.()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;");
            [Register("setViewfinder", "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", "")]
            set => InvokeObjectArgument("setViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", value);
        }

        /// <summary>
        /// The bool is passed directly as a JNI argument, so no handle or KeepAlive is needed.
        /// </summary>
        public unsafe bool ShouldShowScanAreaGuides
        {
            [Register("getShouldShowScanAreaGuides", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowScanAreaGuides.()Z", this, null);
            [Register("setShouldShowScanAreaGuides", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldShowScanAreaGuides.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// The managed value becomes a Java object before it crosses to Java's setProperty.
        /// </summary>
        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetProperty(string name, object value)
        {
            // The name is checked before any conversion is done or any Java reference is made.
            ArgumentValidation.RequireNotNull(name, nameof(name));
            // Conversion happens before NewString, so if it throws, no local string reference
            // exists yet to leak. A null value skips conversion and reaches Java as null.
            var converted = value == null ? null : AndroidTypeConversion.ConvertToNative(value);
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(converted == null ? IntPtr.Zero : converted.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                // The string reference was made here and belongs to no wrapper, so it is deleted
                // explicitly. The converted object is kept alive until the Java call is over.
                JNIEnv.DeleteLocalRef(native_name);
                GC.KeepAlive(converted);
            }
        }

        /// <summary>
        /// Shared setter path: passes one object handle, or zero for null, to a void Java method
        /// named by its signature key.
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
        /// Shared getter path: calls a no-argument Java method and hands the returned local
        /// reference to a wrapper of type T.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Hidden from the debugger and from the editor's member lists, as are the two threshold
        /// members below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the class held in _members, not a class looked up per instance as the listener
        /// invokers do.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when wrapping an existing Java object handle. transfer says whether this wrapper
        /// takes over that reference.
        /// </summary>
        internal BarcodeCaptureOverlay(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
