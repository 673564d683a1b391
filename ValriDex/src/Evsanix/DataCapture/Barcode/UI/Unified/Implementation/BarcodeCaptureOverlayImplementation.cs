/*
 * Connects the unified barcode capture overlay to the platform's native overlay. The constructor
 * builds the native overlay from the capture's native object and the native view registered for
 * the given view. It may replace the overlay's brush with the native default, records the unified
 * and native overlays against each other in DependencyRegistry, and attaches the overlay to the
 * view. Viewfinder and Brush convert between unified and native values through DependencyRegistry
 * and record the reverse mapping, so a getter can return the unified object that was set. A static
 * per-style cache holds throwaway native overlays that are used only to read default brushes.
 */
namespace Evsanix.DataCapture.Barcode.UI.Unified.Implementation
{
    using Evsanix.DataCapture.Barcode.Unified.Implementation;
    using Evsanix.DataCapture.Barcode.UI.Unified.Shared;
    using Evsanix.DataCapture.Core.Additions;
    using Evsanix.DataCapture.Core.UI.Overlay;
    using Evsanix.DataCapture.Core.UI.Overlay.Unified;
    using Evsanix.DataCapture.Core.UI.Style.Unified;
    using Evsanix.DataCapture.Core.UI.Unified;
    using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;

    class BarcodeCaptureOverlayImplementation : BarcodeCaptureOverlayAbstract
    {
        public Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlay PlatformImpl { get; private set; }

        private static readonly System.Collections.Generic.Dictionary<BarcodeCaptureOverlayStyle, Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlay> overlayStyleCache
            = new System.Collections.Generic.Dictionary<BarcodeCaptureOverlayStyle, Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlay>();

        public BarcodeCaptureOverlayImplementation(Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture barcodeCapture, BarcodeCaptureOverlay overlay)
          : this(barcodeCapture, null, BarcodeCaptureOverlayStyle.Legacy, BarcodeCaptureOverlayStyle.Legacy, overlay)
        {
        }

        public BarcodeCaptureOverlayImplementation(
          Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture barcodeCapture,
          DataCaptureView view,
          BarcodeCaptureOverlay overlay)
          : this(barcodeCapture, view, BarcodeCaptureOverlayStyle.Legacy, BarcodeCaptureOverlayStyle.Legacy, overlay)
        {
        }

        public BarcodeCaptureOverlayImplementation(
          Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture barcodeCapture,
          DataCaptureView view,
          BarcodeCaptureOverlayStyle style,
          BarcodeCaptureOverlayStyle previousStyle,
          BarcodeCaptureOverlay overlay)
        {
            ArgumentValidation.RequireNotNull(barcodeCapture, "barcodeCapture", ".ctor");
            ArgumentValidation.RequireNotNull(overlay, "overlay", ".ctor");

            DependencyRegistry<Evsanix.DataCapture.Core.UI.DataCaptureView>.TryGet(view, out var platformView);

            // The cast requires barcodeCapture.Current to be a BarcodeCaptureImplementation. The
            // native overlay is built from that capture's PlatformImpl, the native view looked up
            // for view, and the style mapped with ToNative.
            PlatformImpl = Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlay.Create(((Evsanix.DataCapture.Barcode.Capture.Unified.Implementation.BarcodeCaptureImplementation)barcodeCapture.Current).PlatformImpl, platformView, style.ToNative());

            // The brush is reset only when the overlay has none or still carries the default of
            // the previous style, so a custom brush survives a style change. For example, going
            // from Legacy to Rounded with Legacy's default brush yields Rounded's default.
            if (ShouldUseDefaultBrush(overlay, previousStyle))
            {
                // The native default brush is wrapped in a unified Brush and stored through the
                // bindable Brush property, so later reads of overlay.Brush see it.
                overlay.Brush = Brush.Factory.Create(PlatformImpl.Brush);
            }

            // Both directions are registered so native callbacks can find the unified overlay and
            // the unified overlay can find its native one.
            DependencyRegistry<BarcodeCaptureOverlay>.Add(PlatformImpl, overlay);
            DependencyRegistry<Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay>.Add(overlay, PlatformImpl);
            // With a null view the overlay is not attached here; it must be added to a view later.
            view?.AddOverlay(overlay);
        }

        public override Evsanix.DataCapture.Core.UI.Viewfinder.Unified.IViewfinder Viewfinder
        {
            get
            {
                DependencyRegistry<Evsanix.DataCapture.Core.UI.Viewfinder.Unified.IViewfinder>.TryGet(PlatformImpl.Viewfinder, out var viewfinder);
                return viewfinder;
            }
            set
            {
                // A null value clears the native viewfinder directly and skips the registry lookup
                // and reverse mapping.
                if (value == null)
                {
                    PlatformImpl.Viewfinder = null;
                    return;
                }

                DependencyRegistry<Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder>.TryGet(value, out var viewfinder);

                PlatformImpl.Viewfinder = viewfinder;

                // The reverse mapping is recorded only when a native counterpart was found, so the
                // getter can return this same unified viewfinder.
                if (viewfinder != null)
                {
                    DependencyRegistry<Evsanix.DataCapture.Core.UI.Viewfinder.Unified.IViewfinder>.Add(viewfinder, value);
                }
            }
        }

        public override Evsanix.DataCapture.Core.UI.Style.Unified.Brush Brush
        {
            get
            {
                DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Unified.Brush>.TryGet(PlatformImpl.Brush, out var brush);

                // A native brush without a unified mapping, such as an untouched default, gets a
                // fresh wrapper on every read, so repeated reads are not the same object.
                if (brush == null)
                {
                    brush = Brush.Factory.Create(PlatformImpl.Brush);
                }

                return brush;
            }
            set
            {
                PlatformImpl.Brush = DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Brush>.Get(value);
                // Mapping the native brush back to value lets the getter return the exact object
                // that was assigned.
                DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Unified.Brush>.Add(PlatformImpl.Brush, value);
            }
        }

        public override bool ShouldShowScanAreaGuides
        {
            get { return PlatformImpl.ShouldShowScanAreaGuides; }
            set { PlatformImpl.ShouldShowScanAreaGuides = value; }
        }

        public override void SetProperty(string name, object value)
        {
            PlatformImpl.SetProperty(name, value);
        }

        /// <summary>
        /// Checks if the current brush in overlay is the default one, if so return true, false otherwise.
        /// </summary>
        private static bool ShouldUseDefaultBrush(BarcodeCaptureOverlay overlay, BarcodeCaptureOverlayStyle previousStyle)
        {
            var shouldSetDefault = false;

            if (overlay.Brush is null)
            {
                shouldSetDefault = true;
            }
            else
            {
                // cache the overlay in order to not create new native overlays every time
                if (!overlayStyleCache.TryGetValue(previousStyle, out var defaultOverlay))
                {
                    // This overlay is never shown. It uses a capture with default settings and no
                    // view, and exists only to read the default brush for previousStyle. The
                    // static dictionary shares it across all instances.
                    defaultOverlay = Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlay.Create(Evsanix.DataCapture.Barcode.Capture.BarcodeCapture.Create(null, Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings.Create()), null, previousStyle.ToNative());
                    overlayStyleCache[previousStyle] = defaultOverlay;
                }

                var defaultLayoutBrush = defaultOverlay.Brush;

                // Overlay brush is the default one if the graphical properties present in the default platform brush match overlay's brush properties
                DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Brush>.TryGet(overlay.Brush, out var brush);

                // An overlay brush with no registered native brush is treated as custom, so it is
                // kept.
                if (brush != null)
                {
                    // The brush counts as the default only when fill colour, stroke colour and
                    // stroke width all equal those of the default brush.
                    if (brush.FillColor.Equals(defaultLayoutBrush.FillColor))
                    {
                        if (brush.StrokeColor.Equals(defaultLayoutBrush.StrokeColor) && brush.StrokeWidth == defaultLayoutBrush.StrokeWidth)
                        {
                            shouldSetDefault = true;
                        }
                    }
                }
            }

            return shouldSetDefault;
        }
    }
}
