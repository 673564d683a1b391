/*
 * Defines an empty common base for the automatic selection strategy. Also defines a factory that
 * creates the platform implementation bound to the given public strategy object.
 */
namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared
{
  /// <summary>
  /// Roughly the <c>BarcodeSelectionAutoSelectionStrategy</c> of
  /// <c>IBarcodeSelectionStrategy</c>, containing all the common implementation.
  /// </summary>
  internal abstract class BarcodeSelectionAutoSelectionStrategyAbstract
  {
  }

  internal class BarcodeSelectionAutoSelectionStrategyFactory
  {
    /// <summary>
    /// The creator is static readonly and set from a lambda at type initialization, so it is never
    /// null. IsSupported therefore reports true, and Create always calls the implementation
    /// constructor.
    /// </summary>
    private static readonly System.Func<BarcodeSelectionAutoSelectionStrategy, BarcodeSelectionAutoSelectionStrategyAbstract> creator =
        barcodeSelectionAutoSelectionStrategy => new Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation.BarcodeSelectionAutoSelectionStrategyImplementation(barcodeSelectionAutoSelectionStrategy);

    public virtual bool IsSupported => creator != null;

    public virtual BarcodeSelectionAutoSelectionStrategyAbstract Create(BarcodeSelectionAutoSelectionStrategy barcodeSelectionAutoSelectionStrategy)
        => creator?.Invoke(barcodeSelectionAutoSelectionStrategy);
  }
}
