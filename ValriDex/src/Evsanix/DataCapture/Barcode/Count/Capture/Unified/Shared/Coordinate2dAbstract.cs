/*
 * Read-only integer X and Y coordinate contract for platform implementations.
 */
namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared
{
  internal abstract class Coordinate2dAbstract
  {
    public abstract int X { get; }
    public abstract int Y { get; }
  }
}
