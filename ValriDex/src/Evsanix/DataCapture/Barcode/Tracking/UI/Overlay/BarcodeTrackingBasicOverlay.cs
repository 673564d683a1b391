/*
 * Wraps the Java basic tracking overlay, which draws a brush over each tracked barcode, and lets
 * managed code create it, read default brushes, set one brush for all codes or a brush per code,
 * and clear the per-code brushes. Each member calls one Java method through the peer table, by a
 * "name.(descriptor)" string that must match the Java signature. Object arguments are passed as
 * JNI handles, with null sent as a zero handle, and object results are wrapped by taking over the
 * local reference Java returns. Static members need no instance; instance members call Java
 * nonvirtually on this object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
    /// <summary>
    /// The Java overlay that draws a brush over each tracked code; a listener may pick the brush
    /// per code and hear taps.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay", DoNotGenerateAcw = true)]
    public sealed class BarcodeTrackingBasicOverlay : Java.Lang.Object, IDataCaptureOverlay
    {
        /// <summary>
        /// Peer table for the Java class, shared by the static and instance calls and by the class
        /// and type overrides near the end.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay", typeof(BarcodeTrackingBasicOverlay));

        /// <summary>
        /// A null view makes the overlay without adding it; it is added to a view later.
        /// </summary>
        [Register("newInstance", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;", "")]
        public static unsafe BarcodeTrackingBasicOverlay Create(BarcodeTracking barcodeTracking, DataCaptureView view, BarcodeTrackingBasicOverlayStyle style)
        {
            // The finally keeps all three wrappers reachable even when the Java factory throws.
            try
            {
                // Three slots in the order of the Java parameters: tracking mode, view, then
                // style.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(barcodeTracking == null ? IntPtr.Zero : barcodeTracking.Handle);
                __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
                __args[2] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
                // Calls the static Java factory newInstance with the three handles.
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "newInstance.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;", __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // owns its release.
                return GetObject<BarcodeTrackingBasicOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Without these, a wrapper might be collected once only its raw handle is still in
                // use, during the call.
                GC.KeepAlive(barcodeTracking);
                GC.KeepAlive(view);
                GC.KeepAlive(style);
            }
        }

        public static unsafe Brush DefaultBrush
        {
            // Each read calls defaultBrush on Java and wraps the reference it returns; there is no
            // argument, so null is passed instead of a buffer.
            [Register("defaultBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => GetObject<Brush>(_members.StaticMethods.InvokeObjectMethod("defaultBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("defaultBrushForStyle", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        public static unsafe Brush DefaultBrushForStyle(BarcodeTrackingBasicOverlayStyle style)
        {
            try
            {
                // One slot for the style handle; a null style is sent as a zero handle, which Java
                // reads as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
                // The Brush wrapper takes ownership of the returned local reference.
                return GetObject<Brush>(_members.StaticMethods.InvokeObjectMethod("defaultBrushForStyle.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the style wrapper reachable until the Java call has returned.
                GC.KeepAlive(style);
            }
        }

        public Brush Brush
        {
            // Reads through InvokeObjectGetter, and writes through InvokeObjectArguments with one
            // argument.
            [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => InvokeObjectGetter<Brush>("getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;");
            [Register("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set => InvokeObjectArguments("setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", value);
        }

        /// <summary>
        /// Write-only: no getter exists, so the listener cannot be read back; a null value reaches
        /// Java as null.
        /// </summary>
        public IBarcodeTrackingBasicOverlayListener Listener
        {
            [Register("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;)V", "")]
            set => InvokeObjectArguments("setListener.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;)V", value);
        }

        public unsafe bool ShouldShowScanAreaGuides
        {
            [Register("getShouldShowScanAreaGuides", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowScanAreaGuides.()Z", this, null);
            [Register("setShouldShowScanAreaGuides", "(Z)V", "")]
            set
            {
                // A bool is passed by value, so no handle or KeepAlive is needed.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldShowScanAreaGuides.(Z)V", this, __args);
            }
        }

        [Register("setBrushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
        public void SetBrushForTrackedBarcode(TrackedBarcode trackedBarcode, Brush brush)
        {
            // For example, a barcode and a brush fill two slots, slot 0 with the barcode's handle
            // and slot 1 with the brush's, before setBrushForTrackedBarcode is called.
            InvokeObjectArguments("setBrushForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", trackedBarcode, brush);
        }

        [Register("clearTrackedBarcodeBrushes", "()V", "")]
        public unsafe void ClearTrackedBarcodeBrushes()
        {
            // No arguments, so null stands in for the argument buffer.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("clearTrackedBarcodeBrushes.()V", this, null);
        }

        /// <summary>
        /// Shared path for void Java methods whose arguments are all Java objects; passing a single
        /// null still yields a one-element array holding null.
        /// </summary>
        private unsafe void InvokeObjectArguments(string signature, params IJavaObject[] values)
        {
            try
            {
                // One stack slot per argument, in the order given by the caller, which must match
                // the Java parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[values.Length];
                for (int i = 0; i < values.Length; i++)
                    __args[i] = new JniArgumentValue(values[i] == null ? IntPtr.Zero : values[i].Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // The array refers to every argument, so keeping it alive keeps all the wrappers
                // reachable until Java returns.
                GC.KeepAlive(values);
            }
        }

        /// <summary>
        /// Shared path for Java getters that return an object; T is the wrapper type the result is
        /// read as.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            // No arguments, so null is passed; Java returns a local reference.
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            // TransferLocalRef hands that local reference to the wrapper, which takes over its
            // release.
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The runtime reads this and the two members below to find the Java class and managed type
        /// of this peer.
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
        /// Used by GetObject to wrap an existing Java reference; transfer says whether the wrapper
        /// takes ownership of it.
        /// </summary>
        internal BarcodeTrackingBasicOverlay(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
