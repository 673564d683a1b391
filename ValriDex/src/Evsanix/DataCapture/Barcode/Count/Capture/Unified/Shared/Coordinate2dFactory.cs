using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using System;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared
{
  internal class Coordinate2dFactory
  {
    private static readonly Func<int, int, Coordinate2dAbstract> creator;
    static Coordinate2dFactory()
#if DataCaptureSDK
        => creator = (x, y) => new Coordinate2dImplementation(x, y);
#else
    ;
#endif
    public virtual bool IsSupported => creator != null;

    public virtual Coordinate2dAbstract Create(int x, int y) => creator?.Invoke(x, y);
  }
}
