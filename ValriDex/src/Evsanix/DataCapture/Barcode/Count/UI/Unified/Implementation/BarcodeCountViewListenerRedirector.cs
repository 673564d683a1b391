/*
 * Receives platform BarcodeCountView listener calls and forwards each one to a unified
 * IBarcodeCountViewListener. Every call first looks up the unified view registered for the
 * platform view in DependencyRegistry and converts the tracked barcode to its unified form. The
 * three brush methods then map the brush the unified listener returns back through the registry.
 * The tap and list-completed methods only forward and return nothing.
 */
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Barcode.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation
{
    internal class BarcodeCountViewListenerRedirector : PlatformBase, global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListener
    {
        /// <summary>
        /// Set once in the constructor and rejected when null, so the forwarding methods call it
        /// without checks.
        /// </summary>
        private readonly IBarcodeCountViewListener redirector;

        public BarcodeCountViewListenerRedirector(IBarcodeCountViewListener listener)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }

        #region IBarcodeCountViewListener implementation
        public Brush BrushForRecognizedBarcode(global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
        {
            // Both arguments are converted before the call: the view through the registry, the
            // barcode through ConvertToUnified.
            var unifiedBrush = redirector.BrushForRecognizedBarcode(DependencyRegistry<BarcodeCountView>.Get(view), ConvertToUnified(trackedBarcode));
            // A null brush from the unified listener passes back as null; any other brush is
            // looked up in the registry under the Brush type.
            return unifiedBrush != null ? DependencyRegistry<Core.UI.Style.Brush>.Get(unifiedBrush) : null;
        }

        /// <summary>
        /// Same conversion as the recognized case, routed to the unified unrecognized-barcode brush
        /// method.
        /// </summary>
        public Brush BrushForUnrecognizedBarcode(global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
        {
            var unifiedBrush = redirector.BrushForUnrecognizedBarcode(DependencyRegistry<BarcodeCountView>.Get(view), ConvertToUnified(trackedBarcode));
            return unifiedBrush != null ? DependencyRegistry<Core.UI.Style.Brush>.Get(unifiedBrush) : null;
        }

        /// <summary>
        /// Same pattern again, forwarding to BrushForRecognizedBarcodeNotInList with the same null
        /// handling.
        /// </summary>
        public Brush BrushForRecognizedBarcodeNotInList(global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
        {
            var unifiedBrush = redirector.BrushForRecognizedBarcodeNotInList(DependencyRegistry<BarcodeCountView>.Get(view), ConvertToUnified(trackedBarcode));
            return unifiedBrush != null ? DependencyRegistry<Core.UI.Style.Brush>.Get(unifiedBrush) : null;
        }

        /// <summary>
        /// Tap callbacks return nothing, so each one simply forwards the converted view and
        /// barcode.
        /// </summary>
        public void OnRecognizedBarcodeTapped(global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
        {
            redirector.OnRecognizedBarcodeTapped(DependencyRegistry<BarcodeCountView>.Get(view),  ConvertToUnified(trackedBarcode));
        }

        public void OnUnrecognizedBarcodeTapped(global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
        {
            redirector.OnUnrecognizedBarcodeTapped(DependencyRegistry<BarcodeCountView>.Get(view), ConvertToUnified(trackedBarcode));
        }

        public void OnRecognizedBarcodeNotInListTapped(global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
        {
            redirector.OnRecognizedBarcodeNotInListTapped(DependencyRegistry<BarcodeCountView>.Get(view), ConvertToUnified(trackedBarcode));
        }

        /// <summary>
        /// The filtered barcode goes through the same ConvertToUnified lookup as the other tapped
        /// barcodes.
        /// </summary>
        public void OnFilteredBarcodeTapped(global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode filteredBarcode)
        {
            redirector.OnFilteredBarcodeTapped(DependencyRegistry<BarcodeCountView>.Get(view), ConvertToUnified(filteredBarcode));
        }

        /// <summary>
        /// Only the view is converted here, since this callback carries no barcode.
        /// </summary>
        public void OnCaptureListCompleted(global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view)
        {
            redirector.OnCaptureListCompleted(DependencyRegistry<BarcodeCountView>.Get(view));
        }

        /// <summary>
        /// A registered unified barcode is reused, so the listener sees the same object on each
        /// call for it; otherwise TrackedBarcodeFactory builds one.
        /// </summary>
        private static TrackedBarcode ConvertToUnified(global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode nativeTrackedBarcode)
        {
            if (DependencyRegistry<TrackedBarcode>.TryGet(nativeTrackedBarcode, out var unifiedTrackedBarcode))
            {
                return unifiedTrackedBarcode;
            }
            else 
            {
                 return TrackedBarcodeFactory.Create(nativeTrackedBarcode);
            }
        }

        #endregion
    }
}
