/*
 * Provides an empty common base for the manual selection strategy. Also provides a factory that
 * builds the platform implementation for a given public strategy object.
 */
namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared
{
  /// <summary>
  /// Roughly the <c>BarcodeSelectionManualSelectionStrategy</c> of
  /// <c>BarcodeSelectionManualSelectionStrategy</c>, containing all the common implementation.
  /// </summary>
  internal abstract class BarcodeSelectionManualSelectionStrategyAbstract
  {
  }

  internal class BarcodeSelectionManualSelectionStrategyFactory
  {
    /// <summary>
    /// Being static readonly and set from a lambda, the creator is never null. IsSupported is
    /// therefore true, and Create forwards directly to the implementation constructor.
    /// </summary>
    private static readonly System.Func<
        BarcodeSelectionManualSelectionStrategy,
        BarcodeSelectionManualSelectionStrategyAbstract
    > creator = barcodeSelectionManualSelectionStrategy =>
      new Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation.BarcodeSelectionManualSelectionStrategyImplementation(barcodeSelectionManualSelectionStrategy);

    public virtual bool IsSupported => creator != null;

    public virtual BarcodeSelectionManualSelectionStrategyAbstract Create(BarcodeSelectionManualSelectionStrategy barcodeSelectionManualSelectionStrategy)
        => creator?.Invoke(barcodeSelectionManualSelectionStrategy);
  }
}
