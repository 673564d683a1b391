using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using System;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared
{
  internal class BarcodeCountSettingsFactory
  {
    private static readonly Func<BarcodeCountSettingsAbstract> creator;
    static BarcodeCountSettingsFactory()
#if DataCaptureSDK
		=> creator = () => new BarcodeCountSettingsImplementation();
#else
    ;
#endif
    public virtual bool IsSupported => creator != null;

    public virtual BarcodeCountSettingsAbstract Create() => creator?.Invoke();
  }
}
