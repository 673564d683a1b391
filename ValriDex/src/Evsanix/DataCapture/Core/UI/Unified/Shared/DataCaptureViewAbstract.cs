/*
 * Defines the platform-neutral surface of a data capture view that the Forms layer calls into. It
 * covers the context, overlays, controls, listeners, frame-to-view mapping, logo and scan-area
 * settings, gestures, named properties and size changes. Most settings are write-only; only
 * PointOfInterest and LogoStyle can also be read back.
 */
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Gestures.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using System;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified.Shared
{
    internal abstract class DataCaptureViewAbstract
    {
        /// <summary>
        /// Write-only; the Android implementation resolves the value to the native context it
        /// wraps.
        /// </summary>
        public abstract DataCaptureContext DataCaptureContext { set; }

        public abstract void AddOverlay(IDataCaptureOverlay overlay);

        public abstract void RemoveOverlay(IDataCaptureOverlay overlay);

        public abstract void AddControl(IControl control);

        public abstract void RemoveControl(IControl control);

        public abstract void AddListener(IDataCaptureViewListener listener);

        public abstract void RemoveListener(IDataCaptureViewListener listener);

        /// <summary>
        /// Maps a point from frame coordinates to view coordinates.
        /// </summary>
        public abstract Point MapFramePointToView(Point point);

        public abstract Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral);

        public abstract MarginsWithUnit ScanAreaMargins { set; }

        public abstract PointWithUnit PointOfInterest { get; set; }

        public abstract Anchor LogoAnchor { set; }

        public abstract PointWithUnit LogoOffset { set; }

        public abstract LogoStyle LogoStyle { get; set; }

        /// <summary>
        /// Implementations may accept only certain gesture types; the Android one throws for
        /// anything but TapToFocus or null.
        /// </summary>
        public abstract IFocusGesture FocusGesture { set; }

        public abstract IZoomGesture ZoomGesture { set; }

        public abstract void SetProperty(string name, object value);

        /// <summary>
        /// Handlers receive the size in Forms units together with the screen orientation.
        /// </summary>
        public abstract event EventHandler<DataCaptureViewEventArgs> SizeChanged;
    }
}
