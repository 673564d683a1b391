/*
 * Defines the internal contract a platform advanced tracking overlay must fulfil and a factory
 * that builds the concrete implementation. The factory holds one creator per constructor shape,
 * and each Create returns null if its creator is null. The form without a view passes null for the
 * view.
 */
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Core.Additions;
using System;
using Xamarin.Forms;
using Evsanix.DataCapture.Core.UI.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared
{
    internal abstract class BarcodeTrackingAdvancedOverlayAbstract
    {
        /// <summary>
        /// Listener is write-only: callers can set it but cannot read it back through this
        /// contract.
        /// </summary>
        public abstract IBarcodeTrackingAdvancedOverlayListener Listener { set; }
        public abstract bool ShouldShowScanAreaGuides { get; set; }


        public abstract void SetViewForTrackedBarcode(TrackedBarcode trackedBarcode, View view);
        public abstract void SetAnchorForTrackedBarcode(TrackedBarcode trackedBarcode, Anchor anchor);
        public abstract void SetOffsetForTrackedBarcode(TrackedBarcode trackedBarcode, PointWithUnit offset);
        public abstract void ClearTrackedBarcodeViews();
    }

    internal class BarcodeTrackingAdvancedOverlayFactory
    {
        private static readonly Func<Barcode.Tracking.Capture.Unified.BarcodeTracking, BarcodeTrackingAdvancedOverlay, BarcodeTrackingAdvancedOverlayAbstract>
            creator_2 = (Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking, BarcodeTrackingAdvancedOverlay overlay) =>
        {
            // Uses the same implementation constructor as the view form, with a null view.
            return new BarcodeTrackingAdvancedOverlayImplementation(barcodeTracking, null, overlay);
        };

        private static readonly Func<Barcode.Tracking.Capture.Unified.BarcodeTracking, DataCaptureView, BarcodeTrackingAdvancedOverlay, BarcodeTrackingAdvancedOverlayAbstract>
            creator_3 = (Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking, DataCaptureView view, BarcodeTrackingAdvancedOverlay overlay) =>
        {
            return new BarcodeTrackingAdvancedOverlayImplementation(barcodeTracking, view, overlay);
        };

        /// <summary>
        /// Both creators are static readonly fields initialized with lambdas, so this is true once
        /// the type is initialized.
        /// </summary>
        public virtual bool IsSupported => creator_3 != null && creator_2 != null;

        public virtual BarcodeTrackingAdvancedOverlayAbstract Create(Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking, BarcodeTrackingAdvancedOverlay overlay)
        {
            return creator_2?.Invoke(barcodeTracking, overlay);
        }

        public virtual BarcodeTrackingAdvancedOverlayAbstract Create(Barcode.Tracking.Capture.Unified.BarcodeTracking barcodeTracking, DataCaptureView view, BarcodeTrackingAdvancedOverlay overlay)
        {
            return creator_3?.Invoke(barcodeTracking, view, overlay);
        }
    }
}
