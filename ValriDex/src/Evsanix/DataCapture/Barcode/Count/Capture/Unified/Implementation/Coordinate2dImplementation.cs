/*
 * Holds a native Coordinate2d, either wrapped from an existing instance that must not be null or
 * newly built from x and y, and reads X and Y from it.
 */
using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Implementation
{
  internal class Coordinate2dImplementation : Coordinate2dAbstract
  {
    public Evsanix.DataCapture.Barcode.Count.Capture.Coordinate2d PlatformImpl { get; private set; }

    public Coordinate2dImplementation(Evsanix.DataCapture.Barcode.Count.Capture.Coordinate2d nativeInstance)
    {
      PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, "nativeInstance");
    }

    /// <summary>
    /// Coordinate2dFactory uses this constructor to build a native coordinate from plain values.
    /// </summary>
    public Coordinate2dImplementation(int x, int y)
    {
      PlatformImpl = new Evsanix.DataCapture.Barcode.Count.Capture.Coordinate2d(x, y);
    }


    public override int X => PlatformImpl.X;
    public override int Y => PlatformImpl.Y;

  }
}
