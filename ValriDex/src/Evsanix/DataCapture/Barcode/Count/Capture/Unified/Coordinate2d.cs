/*
 * Represents a spatial map position as X and Y. The public constructor builds a platform object
 * through Factory, and the internal constructor wraps an existing one. Both reads go through
 * Current.
 */
using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified
{
  /// <summary>
  /// A row and column position in the spatial map of barcode count.
  /// </summary>
  public class Coordinate2d
  {
    internal static Coordinate2dFactory Factory { get; set; } = new Coordinate2dFactory();

    public static bool IsSupported => Factory.IsSupported;

    private readonly Coordinate2dAbstract implementation;

    public Coordinate2d(int x, int y)
    {
      // If Factory returns null, construction still succeeds, and X or Y throw when first read.
      implementation = Factory.Create(x, y);
    }

    internal Coordinate2d(Coordinate2dAbstract implementation)
    {
      this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
    }

    public int X => Current.X;

    public int Y => Current.Y;

    internal Coordinate2dAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
