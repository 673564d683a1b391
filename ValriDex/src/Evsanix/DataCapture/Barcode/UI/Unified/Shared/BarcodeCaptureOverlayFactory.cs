/*
 * Provides the constructors for platform barcode capture overlays. The first use of this type also
 * installs the default brush providers on BarcodeCaptureOverlayAbstract. Each Create overload
 * forwards to a delegate that builds a BarcodeCaptureOverlayImplementation, and IsSupported
 * reports whether those delegates and the default brush provider are set.
 */
using System;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.UI.Overlay;
using Evsanix.DataCapture.Barcode.UI.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Unified;
using BaseBarcodeCaptureOverlay = Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlay;

namespace Evsanix.DataCapture.Barcode.UI.Unified.Shared
{
    internal class BarcodeCaptureOverlayFactory
    {
        /// <summary>
        /// Assigned once in the static constructor; the three delegates match the three Create
        /// overloads one to one.
        /// </summary>
        private static readonly Func<BarcodeCapture, BarcodeCaptureOverlay, BarcodeCaptureOverlayAbstract> creator;
        private static readonly Func<BarcodeCapture, DataCaptureView, BarcodeCaptureOverlay, BarcodeCaptureOverlayAbstract> creatorForView;
        private static readonly Func<BarcodeCapture, DataCaptureView, BarcodeCaptureOverlayStyle, BarcodeCaptureOverlayStyle, BarcodeCaptureOverlay, BarcodeCaptureOverlayAbstract> creatorForViewStyle;

        /// <summary>
        /// Runs once, before the first instance is created or a static member is accessed, so
        /// BarcodeCaptureOverlayAbstract's brush delegates stay unset until this factory type is
        /// first used.
        /// </summary>
        static BarcodeCaptureOverlayFactory()
        {
            creator = (barcodeCapture, overlay) =>
            {
                return new BarcodeCaptureOverlayImplementation(barcodeCapture, overlay);
            };

            creatorForView = (barcodeCapture, view, overlay) =>
            {
                return new BarcodeCaptureOverlayImplementation(barcodeCapture, view, overlay);
            };

            creatorForViewStyle = (barcodeCapture, view, style, previousStyle, overlay) =>
            {
                return new BarcodeCaptureOverlayImplementation(barcodeCapture, view, style, previousStyle, overlay);
            };

            // Uses a Brush registered in DependencyRegistry for the native default brush, so the
            // same wrapper is reused; otherwise it wraps the native brush in a new one.
            BarcodeCaptureOverlayAbstract.DefaultBrush = () =>
            {
                if (DependencyRegistry<Brush>.TryGet(BaseBarcodeCaptureOverlay.DefaultBrush, out var brush) && brush != null)
                {
                    return brush;    
                }

                return Brush.Factory.Create(BaseBarcodeCaptureOverlay.DefaultBrush);
            };
            
            BarcodeCaptureOverlayAbstract.DefaultBrushForStyle = (style) =>
            {
                // The style is converted to its native form first, and the native brush it yields
                // serves as the registry key, as in DefaultBrush.
                var brush = BaseBarcodeCaptureOverlay.DefaultBrushForStyle(style.ToNative());
                if (DependencyRegistry<Brush>.TryGet(brush, out var resultBrush) && resultBrush != null)
                {
                    return resultBrush;    
                }

                return Brush.Factory.Create(brush);
            };
        }

        /// <summary>
        /// creatorForViewStyle is not part of this check.
        /// </summary>
        public virtual bool IsSupported => creatorForView != null && creator != null &&
                                           BarcodeCaptureOverlayAbstract.DefaultBrush != null;

        /// <summary>
        /// Each overload returns null when its delegate is null, and is virtual, so a derived
        /// factory can replace how overlays are created.
        /// </summary>
        public virtual BarcodeCaptureOverlayAbstract Create(BarcodeCapture barcodeCapture,
            BarcodeCaptureOverlay overlay) => creator?.Invoke(barcodeCapture, overlay);

        public virtual BarcodeCaptureOverlayAbstract Create(BarcodeCapture barcodeCapture, DataCaptureView view,
            BarcodeCaptureOverlay overlay) => creatorForView?.Invoke(barcodeCapture, view, overlay);

        public virtual BarcodeCaptureOverlayAbstract Create(
            BarcodeCapture barcodeCapture,
            DataCaptureView view,
            BarcodeCaptureOverlayStyle style,
            BarcodeCaptureOverlayStyle previousStyle,
            BarcodeCaptureOverlay overlay
        ) => creatorForViewStyle?.Invoke(barcodeCapture, view, style, previousStyle, overlay);
    }
}
