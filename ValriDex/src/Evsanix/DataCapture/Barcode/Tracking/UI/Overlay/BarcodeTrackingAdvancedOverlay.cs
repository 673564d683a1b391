/*
 * Wraps the Java advanced tracking overlay so managed code can create it and give each tracked
 * barcode an Android view, an anchor and an offset. Each member forwards to one Java method
 * through the shared peer table, naming it by a "name.(descriptor)" string that has to match the
 * Java signature exactly. Methods with object arguments go through InvokeObjectArguments, which
 * turns each wrapper into its JNI handle and keeps the wrappers alive until the call returns.
 * Instances come from Create, or from the runtime wrapping an existing Java reference through the
 * internal constructor.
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
    /// The Java overlay that shows an Android view beside each tracked code, placed by an anchor
    /// and an offset.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay", DoNotGenerateAcw = true)]
    public sealed class BarcodeTrackingAdvancedOverlay : Java.Lang.Object, IDataCaptureOverlay
    {
        /// <summary>
        /// Peer table bound to the Java class path; the static and instance calls below look up
        /// their Java methods here.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay", typeof(BarcodeTrackingAdvancedOverlay));

        /// <summary>
        /// A null view makes the overlay without adding it; it is added to a view later.
        /// </summary>
        [Register("newInstance", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;", "")]
        public static unsafe BarcodeTrackingAdvancedOverlay Create(BarcodeTracking barcodeTracking, DataCaptureView view)
        {
            // The finally block runs even if the Java call throws, so both wrappers stay reachable
            // until the call is over.
            try
            {
                // Two slots in the order of the Java parameters, the tracking mode and then the
                // view; a null argument goes in as a zero handle, which Java reads as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(barcodeTracking == null ? IntPtr.Zero : barcodeTracking.Handle);
                __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "newInstance.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;", __args);
                // newInstance returns a local reference; TransferLocalRef gives it to the wrapper,
                // which then owns its release.
                return GetObject<BarcodeTrackingAdvancedOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the wrappers reachable up to here, so their handles stay valid for the
                // whole Java call.
                GC.KeepAlive(barcodeTracking);
                GC.KeepAlive(view);
            }
        }

        /// <summary>
        /// Write-only, with no getter to read the listener back; a null value reaches Java as null.
        /// </summary>
        public IBarcodeTrackingAdvancedOverlayListener Listener
        {
            [Register("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener;)V", "")]
            set => InvokeObjectArguments("setListener.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener;)V", value);
        }

        public unsafe bool ShouldShowScanAreaGuides
        {
            [Register("getShouldShowScanAreaGuides", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowScanAreaGuides.()Z", this, null);
            [Register("setShouldShowScanAreaGuides", "(Z)V", "")]
            set
            {
                // A bool needs no handle, so the value goes straight into the only slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldShowScanAreaGuides.(Z)V", this, __args);
            }
        }

        [Register("setViewForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)V", "")]
        public void SetViewForTrackedBarcode(TrackedBarcode trackedBarcode, Android.Views.View view)
        {
            InvokeObjectArguments("setViewForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)V", trackedBarcode, view);
        }

        [Register("setAnchorForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
        public void SetAnchorForTrackedBarcode(TrackedBarcode trackedBarcode, Anchor anchor)
        {
            // For example, a barcode and an anchor fill two slots, slot 0 with the barcode's
            // handle and slot 1 with the anchor's, before setAnchorForTrackedBarcode is called.
            InvokeObjectArguments("setAnchorForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", trackedBarcode, anchor);
        }

        [Register("setOffsetForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
        public void SetOffsetForTrackedBarcode(TrackedBarcode trackedBarcode, PointWithUnit offset)
        {
            InvokeObjectArguments("setOffsetForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", trackedBarcode, offset);
        }

        [Register("clearTrackedBarcodeViews", "()V", "")]
        public unsafe void ClearTrackedBarcodeViews()
        {
            // No arguments, so null is passed in place of an argument buffer.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("clearTrackedBarcodeViews.()V", this, null);
        }

        /// <summary>
        /// Shared path for Java methods whose arguments are all Java objects; a single null
        /// argument still arrives as a one-element array holding null.
        /// </summary>
        private unsafe void InvokeObjectArguments(string signature, params IJavaObject[] values)
        {
            try
            {
                // One stack slot per argument; the buffer lasts only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[values.Length];
                for (int i = 0; i < values.Length; i++)
                    __args[i] = new JniArgumentValue(values[i] == null ? IntPtr.Zero : values[i].Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Keeping the array alive also keeps each element it refers to alive until Java
                // returns.
                GC.KeepAlive(values);
            }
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
        /// Used by GetObject to wrap a Java reference that already exists; transfer says whether
        /// the wrapper takes over that reference.
        /// </summary>
        internal BarcodeTrackingAdvancedOverlay(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
