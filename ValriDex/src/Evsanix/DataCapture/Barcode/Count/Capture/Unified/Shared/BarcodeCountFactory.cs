using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using System;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared
{
  internal class BarcodeCountFactory
  {
    private static readonly Func<DataCaptureContext, BarcodeCountSettings, BarcodeCount, BarcodeCountAbstract> creator;
    static BarcodeCountFactory()
    {
#if DataCaptureSDK
      creator = (context, settings, barcodeCapture) => new BarcodeCountImplementation(context, settings, barcodeCapture);
#endif
      BarcodeCountAbstract.RecommendedCameraSettings = () =>
      {
        if (!DependencyRegistry<CameraSettings>.TryGet(Barcode.Count.Capture.BarcodeCount.RecommendedCameraSettings, out var cameraSettings))
          cameraSettings = CameraSettings.Factory.Create(Barcode.Count.Capture.BarcodeCount.RecommendedCameraSettings);
        return cameraSettings;
      };
    }
    public virtual bool IsSupported => creator != null;

    public virtual BarcodeCountAbstract Create(DataCaptureContext context, BarcodeCountSettings settings, BarcodeCount barcodeCapture)
      => creator?.Invoke(context, settings, barcodeCapture);
  }
}
