/*
 * Connects the shared advanced tracking overlay to the Android overlay, in both directions. The
 * implementation builds the platform overlay from the tracking mode's platform object and the
 * view's registered platform view. It records the pairing both ways in DependencyRegistry, then
 * forwards listener, guide and per-barcode view, anchor and offset calls, converting unified
 * values to native ones. The redirector handles the reverse path: the platform overlay calls it,
 * and it looks up the unified overlay, converts the tracked barcode, asks the unified listener and
 * converts the answer back. Redirector callbacks rely on the overlay entry the constructor adds.
 */
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Xamarin.Forms;
using AndroidView = Android.Views.View;
using TrackedBarcodeUnified = Evsanix.DataCapture.Barcode.Tracking.Data.Unified.TrackedBarcode;
using TrackedBarcodeImplementation = Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode;
using CommonAnchor = Evsanix.DataCapture.Core.Common.Geometry.Anchor;
using UIBarcodeTrackingAdvancedOverlay = Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay;
using UIBarcodeTrackingAdvancedOverlayListener = Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.UI.Overlay;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Implementation
{
    internal class BarcodeTrackingAdvancedOverlayImplementation : BarcodeTrackingAdvancedOverlayAbstract
    {
        public UIBarcodeTrackingAdvancedOverlay PlatformImpl { get; private set; }

        public BarcodeTrackingAdvancedOverlayImplementation(
            BarcodeTracking barcodeTracking,
            DataCaptureView view,
            BarcodeTrackingAdvancedOverlay overlay)
        {
            barcodeTracking.RequireNotNull
                (nameof(barcodeTracking), ".ctor");
            overlay.RequireNotNull
                (nameof(overlay), ".ctor");

            // The TryGet result is not checked; viewPlatform is passed on whether or not a
            // platform view was found, including when view is null.
            DependencyRegistry<Core.UI.DataCaptureView>.TryGet(view, out var viewPlatform);

            // The cast expects the tracking mode's Current to be the platform implementation; any
            // other type throws InvalidCastException here.
            PlatformImpl = UIBarcodeTrackingAdvancedOverlay.Create(
                ((BarcodeTrackingImplementation) barcodeTracking.Current).PlatformImpl, viewPlatform);

            // Keyed by the platform overlay, so redirector callbacks can map the overlay they
            // receive back to the unified one.
            DependencyRegistry<BarcodeTrackingAdvancedOverlay>.Add(PlatformImpl, overlay);
            DependencyRegistry<Core.UI.Overlay.IDataCaptureOverlay>.Add(overlay, PlatformImpl);
            // This comes after both registry entries exist; a null view means the overlay is not
            // attached here.
            view?.AddOverlay(overlay);
        }

        /// <summary>
        /// Only a setter is overridden; the listener is pushed down and not read back from the
        /// platform.
        /// </summary>
        public override IBarcodeTrackingAdvancedOverlayListener Listener
        {
            set
            {
                if (value == null)
                {
                    PlatformImpl.Listener = null;
                }
                else
                {
                    // Each unified listener gets one cached redirector, so setting the same
                    // listener again reuses its wrapper.
                    if (!DependencyRegistry<BarcodeTrackingAdvancedOverlayListenerRedirector>
                        .TryGet(value, out var listener))
                    {
                        listener = new BarcodeTrackingAdvancedOverlayListenerRedirector(value);
                        DependencyRegistry<BarcodeTrackingAdvancedOverlayListenerRedirector>
                            .Add(value, listener);
                    }

                    PlatformImpl.Listener = listener;
                }
            }
        }

        public override bool ShouldShowScanAreaGuides
        {
            get => PlatformImpl.ShouldShowScanAreaGuides;
            set => PlatformImpl.ShouldShowScanAreaGuides = value;
        }

        public override void SetViewForTrackedBarcode(TrackedBarcodeUnified trackedBarcode, View view)
        {
            // The unified barcode must already have a platform barcode registered in
            // DependencyRegistry.
            var trackedBarcodeImpl = DependencyRegistry<TrackedBarcodeImplementation>.Get(trackedBarcode);
            // A null view is passed on as null rather than converted.
            PlatformImpl.SetViewForTrackedBarcode(trackedBarcodeImpl, view?.ToNative());
        }

        public override void SetAnchorForTrackedBarcode(TrackedBarcodeUnified trackedBarcode, Anchor anchor)
        {
            var trackedBarcodeImpl = DependencyRegistry<TrackedBarcodeImplementation>.Get(trackedBarcode);
            PlatformImpl.SetAnchorForTrackedBarcode(trackedBarcodeImpl, anchor.ToNative());
        }

        public override void SetOffsetForTrackedBarcode(TrackedBarcodeUnified trackedBarcode, PointWithUnit offset)
        {
            var trackedBarcodeImpl = DependencyRegistry<TrackedBarcodeImplementation>.Get(trackedBarcode);
            PlatformImpl.SetOffsetForTrackedBarcode(trackedBarcodeImpl, offset.ToNative());
        }

        public override void ClearTrackedBarcodeViews()
        {
            PlatformImpl.ClearTrackedBarcodeViews();
        }
    }

    internal class BarcodeTrackingAdvancedOverlayListenerRedirector : PlatformBase, UIBarcodeTrackingAdvancedOverlayListener
    {
        /// <summary>
        /// The unified listener that every platform callback is forwarded to.
        /// </summary>
        IBarcodeTrackingAdvancedOverlayListener redirector;

        public BarcodeTrackingAdvancedOverlayListenerRedirector(IBarcodeTrackingAdvancedOverlayListener listener)
        {
            redirector = listener.RequireNotNull
                (nameof(listener), ".ctor");
        }

        public CommonAnchor AnchorForTrackedBarcode(UIBarcodeTrackingAdvancedOverlay overlay,
            TrackedBarcodeImplementation trackedBarcode)
        {
            // The platform overlay is mapped back through the registry entry made in the
            // implementation's constructor, and the returned anchor is converted to the platform
            // type.
            return redirector
                .AnchorForTrackedBarcode(DependencyRegistry<BarcodeTrackingAdvancedOverlay>
                    .Get(overlay), ConvertToUnified(trackedBarcode)).ToNative();
        }

        public Core.Common.Geometry.PointWithUnit OffsetForTrackedBarcode(UIBarcodeTrackingAdvancedOverlay overlay,
            TrackedBarcodeImplementation trackedBarcode,
            AndroidView view)
        {
            return redirector
                .OffsetForTrackedBarcode(DependencyRegistry<BarcodeTrackingAdvancedOverlay>
                    .Get(overlay), ConvertToUnified(trackedBarcode)).ToNative();
        }

        public AndroidView ViewForTrackedBarcode(UIBarcodeTrackingAdvancedOverlay overlay,
            TrackedBarcodeImplementation trackedBarcode)
        {
            return redirector
                .ViewForTrackedBarcode(DependencyRegistry<BarcodeTrackingAdvancedOverlay>
                    .Get(overlay), ConvertToUnified(trackedBarcode)).ToNative();
        }

        /// <summary>
        /// A registered unified barcode is reused, so repeated callbacks for one native barcode
        /// hand the listener the same object. Otherwise a new one is built from the native barcode.
        /// </summary>
        static TrackedBarcodeUnified ConvertToUnified(TrackedBarcodeImplementation nativeTrackedBarcode)
        {
            if (DependencyRegistry<TrackedBarcodeUnified>.TryGet(nativeTrackedBarcode, out var trackedBarcode))
            {
                return trackedBarcode;
            }

            return TrackedBarcodeFactory.Create(nativeTrackedBarcode);
        }
    }
}
