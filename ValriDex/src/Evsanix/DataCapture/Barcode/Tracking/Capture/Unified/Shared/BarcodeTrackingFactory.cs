/*
 * Supplies BarcodeTracking wrappers with implementation objects, building a new
 * BarcodeTrackingImplementation on each Create call. As a side effect of first use, it installs
 * the recommended-camera-settings provider on BarcodeTrackingAbstract.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal class BarcodeTrackingFactory
    {
        private static readonly Func<DataCaptureContext, BarcodeTrackingSettings, BarcodeTracking, BarcodeTrackingAbstract> creator =
          (context, settings, barcodeTracking) => new BarcodeTrackingImplementation(context, settings, barcodeTracking);

        static BarcodeTrackingFactory()
        {
            // Runs once, when the first BarcodeTrackingFactory is created, so the hook stays unset
            // until then. The delegate repeats its lookup on every call. It prefers a
            // CameraSettings registered under the platform value and otherwise wraps that value
            // through CameraSettings.Factory, without storing the result.
            BarcodeTrackingAbstract.RecommendedCameraSettings = () =>
            {
                if (!DependencyRegistry<CameraSettings>.TryGet(global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking.RecommendedCameraSettings, out var result))
                {
                    result = CameraSettings.Factory.Create(global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking.RecommendedCameraSettings);
                }

                return result;
            };
        }

        /// <summary>
        /// Always true in this class, since creator is a non-null lambda. A subclass may override
        /// this.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        public virtual BarcodeTrackingAbstract Create(DataCaptureContext context, BarcodeTrackingSettings settings, BarcodeTracking barcodeTracking)
        {
            return creator?.Invoke(context, settings, barcodeTracking);
        }
    }
}
