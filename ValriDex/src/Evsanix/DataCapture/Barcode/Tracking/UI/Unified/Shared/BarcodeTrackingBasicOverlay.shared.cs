/*
 * Defines the internal basic-overlay contract and a factory with a creator for each constructor
 * shape of BarcodeTrackingBasicOverlayImplementation. The factory's static constructor also sets
 * the contract's static DefaultBrush and DefaultBrushForStyle delegates, which stay null until the
 * factory type is first used. Both delegates return the unified wrapper already registered for the
 * native default brush, and otherwise create one.
 */
using Evsanix.DataCapture.Core.Additions;
using System;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Barcode.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared
{
    internal abstract class BarcodeTrackingBasicOverlayAbstract
    {
        public abstract IBarcodeTrackingBasicOverlayListener Listener { set; }
        public abstract Brush Brush { get; set; }
        public abstract bool ShouldShowScanAreaGuides { get; set; }

        public abstract void SetBrushForTrackedBarcode(TrackedBarcode trackedBarcode, Brush brush);
        public abstract void ClearTrackedBarcodeBrushes();

        /// <summary>
        /// Set only by the static constructor of BarcodeTrackingBasicOverlayFactory; reading them
        /// before that type is initialized gives null.
        /// </summary>
        public static System.Func<Brush> DefaultBrush { get; set; }
        public static System.Func<BarcodeTrackingBasicOverlayStyle, Brush> DefaultBrushForStyle { get; set; }
    }

    internal class BarcodeTrackingBasicOverlayFactory
    {
        private static readonly Func<Barcode.Tracking.Capture.Unified.BarcodeTracking, BarcodeTrackingBasicOverlay, BarcodeTrackingBasicOverlayAbstract>
            creator_2 = (Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking, BarcodeTrackingBasicOverlay overlay) =>
        {
            return new BarcodeTrackingBasicOverlayImplementation(barcodeTracking, overlay);
        };

        private static readonly Func<Barcode.Tracking.Capture.Unified.BarcodeTracking, DataCaptureView, BarcodeTrackingBasicOverlay, BarcodeTrackingBasicOverlayAbstract>
           creator_3 = (Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking, DataCaptureView view, BarcodeTrackingBasicOverlay overlay) =>
        {
            // Three-argument form passes the view, and the implementation then uses Legacy as both
            // the style and the previous style.
            return new BarcodeTrackingBasicOverlayImplementation(barcodeTracking, view, overlay);
        };

        /// <summary>
        /// Full form: style selects the native overlay's look, and previousStyle decides whether
        /// the overlay's current brush counts as an untouched default and is replaced.
        /// </summary>
        private static readonly Func<Barcode.Tracking.Capture.Unified.BarcodeTracking, DataCaptureView, BarcodeTrackingBasicOverlayStyle, BarcodeTrackingBasicOverlayStyle, BarcodeTrackingBasicOverlay, BarcodeTrackingBasicOverlayAbstract>
            creator_4 = (Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking, DataCaptureView view,
            BarcodeTrackingBasicOverlayStyle style, BarcodeTrackingBasicOverlayStyle previousStyle, BarcodeTrackingBasicOverlay overlay) =>
        {
            return new BarcodeTrackingBasicOverlayImplementation(barcodeTracking, view, style, previousStyle, overlay);
        };

        static BarcodeTrackingBasicOverlayFactory()
        {
            BarcodeTrackingBasicOverlayAbstract.DefaultBrush = () =>
            {
                Core.UI.Style.Unified.Brush brush;

                // The bool result is ignored; a wrapper is created below only if brush is still
                // null after the lookup.
                DependencyRegistry<Brush>.TryGet(
                    Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay.DefaultBrush, out brush);

                if (brush == null)
                {
                    brush = Brush.Factory.Create(Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay.DefaultBrush);
                }

                return brush;
            };

            BarcodeTrackingBasicOverlayAbstract.DefaultBrushForStyle = (BarcodeTrackingBasicOverlayStyle style) =>
            {
                // Maps the unified style to the native one and asks the native overlay type for
                // that style's default brush, which is then wrapped the same way as in
                // DefaultBrush.
                var nativeBrush = Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay
                .DefaultBrushForStyle(style.ToNative());

                Brush brush;

                DependencyRegistry<Brush>.TryGet(nativeBrush, out brush);

                if (brush == null)
                {
                    brush = Brush.Factory.Create(nativeBrush);
                }

                return brush;
            };
        }

        /// <summary>
        /// Also requires DefaultBrush, which is set by this type's static constructor; the creators
        /// are initialized with their fields.
        /// </summary>
        public virtual bool IsSupported => creator_3 != null && creator_2 != null && BarcodeTrackingBasicOverlayAbstract.DefaultBrush != null;

        public virtual BarcodeTrackingBasicOverlayAbstract Create(Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking, BarcodeTrackingBasicOverlay overlay)
        {
            return creator_2?.Invoke(barcodeTracking, overlay);
        }

        public virtual BarcodeTrackingBasicOverlayAbstract Create(Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking, DataCaptureView view, BarcodeTrackingBasicOverlay overlay)
        {
            return creator_3?.Invoke(barcodeTracking, view, overlay);
        }

        public virtual BarcodeTrackingBasicOverlayAbstract Create(Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking, DataCaptureView view,
                                                                  BarcodeTrackingBasicOverlayStyle style, BarcodeTrackingBasicOverlayStyle previousStyle,
                                                                  BarcodeTrackingBasicOverlay overlay)
        {
            return creator_4?.Invoke(barcodeTracking, view, style, previousStyle, overlay);
        }
    }
}
