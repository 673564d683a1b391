/*
 * Bridges the unified basic tracking overlay to a native overlay. The constructor creates the
 * native overlay from the tracking mode's native implementation, chooses a brush, registers the
 * unified/native pair and adds the overlay to the view. Property setters write straight through to
 * the native overlay and translate unified brushes, listeners and tracked barcodes with
 * DependencyRegistry lookups. The listener redirector works in the other direction and turns
 * native callbacks into unified calls. Several paths use Get rather than TryGet, so the objects
 * passed in must already have registered counterparts.
 */
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Overlay;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Implementation
{
    internal class BarcodeTrackingBasicOverlayImplementation : BarcodeTrackingBasicOverlayAbstract
    {
        public Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay PlatformImpl { get; private set; }

        /// <summary>
        /// Holds one native overlay per style, created lazily by ShouldUseDefaultBrush only to read
        /// that style's default brush; the entries are static and are never removed.
        /// </summary>
        private static readonly Dictionary<BarcodeTrackingBasicOverlayStyle, Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay> overlayStyleCache =
            new Dictionary<BarcodeTrackingBasicOverlayStyle, Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay>();

        /// <summary>
        /// Without a view or explicit styles, both the new and the previous style are Legacy, so a
        /// brush equal to the Legacy default counts as untouched and is reset to it.
        /// </summary>
        public BarcodeTrackingBasicOverlayImplementation(
            Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking,
            BarcodeTrackingBasicOverlay overlay)
                : this(barcodeTracking, null, BarcodeTrackingBasicOverlayStyle.Legacy, BarcodeTrackingBasicOverlayStyle.Legacy, overlay)
        {
        }

        public BarcodeTrackingBasicOverlayImplementation(
            Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking,
            Core.UI.Unified.DataCaptureView view,
            BarcodeTrackingBasicOverlay overlay)
                : this(barcodeTracking, view, BarcodeTrackingBasicOverlayStyle.Legacy, BarcodeTrackingBasicOverlayStyle.Legacy, overlay)
        {
        }

        public BarcodeTrackingBasicOverlayImplementation(
            Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking,
            Core.UI.Unified.DataCaptureView view,
            BarcodeTrackingBasicOverlayStyle style,
            BarcodeTrackingBasicOverlayStyle previousStyle,
            BarcodeTrackingBasicOverlay overlay)
        {
            barcodeTracking.RequireNotNull(nameof(barcodeTracking));
            overlay.RequireNotNull(nameof(overlay));

            // Converts the unified view to its registered native view for Create; the bool result
            // of TryGet is not checked.
            DependencyRegistry<Core.UI.DataCaptureView>.TryGet(view, out Core.UI.DataCaptureView nativeView);

            // The cast requires the tracking mode's Current to be a BarcodeTrackingImplementation;
            // any other implementation throws InvalidCastException here.
            PlatformImpl = Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay.Create(
                ((Barcode.Tracking.Capture.Unified.Implementation.BarcodeTrackingImplementation) barcodeTracking.Current).PlatformImpl,
                nativeView,
                style.ToNative());

            // Replaces the overlay's brush with the new native overlay's default when the caller
            // set none or left the previous style's default unchanged, so a change of style also
            // brings the new style's brush.
            if (ShouldUseDefaultBrush(overlay, previousStyle))
            {
                overlay.Brush = Core.UI.Style.Unified.Brush.Factory.Create(PlatformImpl.Brush);
            }

            // Registered both ways, so native callbacks can be mapped to this unified overlay and
            // the unified overlay can be resolved to its native overlay.
            DependencyRegistry<BarcodeTrackingBasicOverlay>.Add(PlatformImpl, overlay);
            DependencyRegistry<Core.UI.Overlay.IDataCaptureOverlay>.Add(overlay, PlatformImpl);

            view?.AddOverlay(overlay);
        }

        public override IBarcodeTrackingBasicOverlayListener Listener
        {
            set
            {
                if (value == null)
                {
                    PlatformImpl.Listener = null;
                    return;
                }

                // Reuses the redirector already registered for this listener, so setting the same
                // listener again, on this overlay or another one, does not create a second
                // wrapper.
                if (!DependencyRegistry<BarcodeTrackingBasicOverlayListenerRedirector>.TryGet(value, out BarcodeTrackingBasicOverlayListenerRedirector redirector))
                {
                    redirector = new BarcodeTrackingBasicOverlayListenerRedirector(value);
                    DependencyRegistry<BarcodeTrackingBasicOverlayListenerRedirector>.Add(value, redirector);
                }

                PlatformImpl.Listener = redirector;
            }
        }

        public override bool ShouldShowScanAreaGuides
        {
            get => PlatformImpl.ShouldShowScanAreaGuides;
            set => PlatformImpl.ShouldShowScanAreaGuides = value;
        }

        public override Core.UI.Style.Unified.Brush Brush
        {
            get
            {
                if (PlatformImpl.Brush == null)
                {
                    return null;
                }

                // Prefers the unified wrapper registered for the native brush; a native brush
                // without one is wrapped by the factory on this read.
                if (!DependencyRegistry<Core.UI.Style.Unified.Brush>.TryGet(PlatformImpl.Brush, out Core.UI.Style.Unified.Brush brush))
                {
                    brush = Core.UI.Style.Unified.Brush.Factory.Create(PlatformImpl.Brush);
                }

                return brush;
            }
            set
            {
                if (value == null)
                {
                    PlatformImpl.Brush = null;
                    return;
                }

                // Get requires value to have a registered native brush; the reverse mapping is
                // then added so the getter returns this same unified object.
                PlatformImpl.Brush = DependencyRegistry<Core.UI.Style.Brush>.Get(value);
                DependencyRegistry<Core.UI.Style.Unified.Brush>.Add(PlatformImpl.Brush, value);
            }
        }

        public override void SetBrushForTrackedBarcode(Data.Unified.TrackedBarcode trackedBarcode, Core.UI.Style.Unified.Brush brush)
        {
            // The tracked barcode needs a unified-to-native mapping for Get, like the one
            // TrackedBarcodeFactory registers.
            Data.TrackedBarcode nativeTrackedBarcode = DependencyRegistry<Data.TrackedBarcode>.Get(trackedBarcode);
            // The brush is looked up with TryGet, and its output is handed to the native call
            // whether or not a mapping was found.
            DependencyRegistry<Core.UI.Style.Brush>.TryGet(brush, out Core.UI.Style.Brush nativeBrush);
            PlatformImpl.SetBrushForTrackedBarcode(nativeTrackedBarcode, nativeBrush);
        }

        public override void ClearTrackedBarcodeBrushes()
        {
            PlatformImpl.ClearTrackedBarcodeBrushes();
        }

        private static bool ShouldUseDefaultBrush(
            BarcodeTrackingBasicOverlay overlay,
            BarcodeTrackingBasicOverlayStyle previousStyle)
        {
            // Example: overlay.Brush maps to a native brush whose fill color, stroke color and
            // stroke width all equal those of a native overlay built with previousStyle, so the
            // method returns true and the caller swaps in the new style's default. If any of the
            // three differs, or either brush is null, the caller's brush is kept.
            bool useDefaultBrush = false;

            if (overlay.Brush == null)
            {
                useDefaultBrush = true;
            }
            else
            {
                // Builds a throwaway native overlay for previousStyle only to read its default
                // brush. It uses a tracking mode with no context, default settings and no view,
                // and is cached so this happens once per style.
                if (!overlayStyleCache.TryGetValue(previousStyle, out Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay nativePreviousOverlay))
                {
                    nativePreviousOverlay = Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay.Create(
                        Barcode.Tracking.Capture.BarcodeTracking.Create(null, Barcode.Tracking.Capture.BarcodeTrackingSettings.Create()),
                        null,
                        previousStyle.ToNative());
                    overlayStyleCache[previousStyle] = nativePreviousOverlay;
                }

                Core.UI.Style.Brush previousImplOverlayBrush = nativePreviousOverlay.Brush;
                Core.UI.Style.Brush overlayBrush;

                if (DependencyRegistry<Core.UI.Style.Brush>.TryGet(overlay.Brush, out overlayBrush) &&
                    overlayBrush != null &&
                    previousImplOverlayBrush != null &&
                    overlayBrush.FillColor == previousImplOverlayBrush.FillColor &&
                    overlayBrush.StrokeColor == previousImplOverlayBrush.StrokeColor &&
                    overlayBrush.StrokeWidth == previousImplOverlayBrush.StrokeWidth)
                {
                    useDefaultBrush = true;
                }
            }

            return useDefaultBrush;
        }
    }

    /// <summary>
    /// Implements the native listener interface and forwards each callback to the unified listener,
    /// after translating the native overlay and tracked barcode to their unified counterparts.
    /// </summary>
    internal class BarcodeTrackingBasicOverlayListenerRedirector : Barcode.Unified.Implementation.PlatformBase, Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListener
    {
        private readonly IBarcodeTrackingBasicOverlayListener redirector;

        public BarcodeTrackingBasicOverlayListenerRedirector(IBarcodeTrackingBasicOverlayListener listener)
        {
            redirector = listener;
        }

        Core.UI.Style.Brush Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListener.BrushForTrackedBarcode(
            Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay overlay,
            Data.TrackedBarcode trackedBarcode)
        {
            // The brush the unified listener returns must have a registered native brush, because
            // Get converts it back for the native overlay.
            return DependencyRegistry<Core.UI.Style.Brush>.Get(
                redirector.BrushForTrackedBarcode(
                    DependencyRegistry<BarcodeTrackingBasicOverlay>.Get(overlay),
                    ConvertToUnified(trackedBarcode)
                )
            );
        }

        public void OnTrackedBarcodeTapped(
            Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay overlay,
            Data.TrackedBarcode trackedBarcode)
        {
            // Get requires the native overlay to be registered, which the implementation
            // constructor does for each overlay it creates.
            redirector.OnTrackedBarcodeTapped(
                DependencyRegistry<BarcodeTrackingBasicOverlay>.Get(overlay),
                ConvertToUnified(trackedBarcode));
        }

        private static Data.Unified.TrackedBarcode ConvertToUnified(Data.TrackedBarcode nativeTrackedBarcode)
        {
            // Reuses the registered unified tracked barcode, so the listener sees the same object
            // for the same native barcode. TrackedBarcodeFactory registers any new one, so later
            // callbacks and SetBrushForTrackedBarcode can find it.
            if (DependencyRegistry<Data.Unified.TrackedBarcode>.TryGet(nativeTrackedBarcode, out Data.Unified.TrackedBarcode trackedBarcode))
            {
                return trackedBarcode;
            }

            return Data.Unified.Shared.TrackedBarcodeFactory.Create(nativeTrackedBarcode);
        }
    }
}
