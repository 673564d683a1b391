using System;
using Evsanix.DataCapture.Barcode.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Shared
{
    /// <summary>
    /// Supplies the platform implementation behind BarcodeCapture and installs the recommended
    /// camera settings hook when the type is first touched.
    /// </summary>
    internal class BarcodeCaptureFactory
    {
        private static readonly Func<DataCaptureContext, BarcodeCaptureSettings, BarcodeCapture, BarcodeCaptureAbstract> creator =
            (context, settings, barcodeCapture) => new BarcodeCaptureImplementation(context, settings, barcodeCapture);

        static BarcodeCaptureFactory()
        {
            // A wrapper registered for the platform settings is reused; else a new one is built.
            BarcodeCaptureAbstract.RecommendedCameraSettings = () =>
            {
                var nativeSettings = Barcode.Capture.BarcodeCapture.RecommendedCameraSettings;
                if (!DependencyRegistry<CameraSettings>.TryGet(nativeSettings, out var result))
                {
                    result = CameraSettings.Factory.Create(nativeSettings);
                }

                return result;
            };
        }

        public virtual bool IsSupported => creator != null;

        public virtual BarcodeCaptureAbstract Create(DataCaptureContext context, BarcodeCaptureSettings settings, BarcodeCapture barcodeCapture)
        {
            return creator?.Invoke(context, settings, barcodeCapture);
        }
    }
}
