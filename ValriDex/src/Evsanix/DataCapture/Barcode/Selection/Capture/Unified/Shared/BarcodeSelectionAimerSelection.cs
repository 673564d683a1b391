namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared
{
  /// <summary>
  /// Roughly the <c>BarcodeSelectionAimerSelection</c> of <c>BarcodeSelectionType</c>, containing
  /// all the common implementation.
  /// </summary>
  internal abstract class BarcodeSelectionAimerSelectionAbstract
  {
    /// <summary>
    /// Gets or sets the barcode selection strategy with which the aimer selection or
    /// barcode selection will be performed.
    /// </summary>
    public abstract IBarcodeSelectionStrategy SelectionStrategy { get; set; }

    /// <summary>
    /// Gets or sets the behavior of the Aimer selection or barcode selection
    /// </summary>
    public abstract BarcodeSelectionAimerBehavior AimerBehavior { get; set; }
  }

  /// <summary>
  /// Builds the platform aimer selection; the creators are static and non-null here, so IsSupported
  /// is always true.
  /// </summary>
  internal class BarcodeSelectionAimerSelectionFactory
  {
    private static readonly System.Func<
        BarcodeSelectionAimerSelection,
        BarcodeSelectionAimerSelectionAbstract
    > creator = barcodeSelectionAimerSelection =>
        new Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation.BarcodeSelectionAimerSelectionImplementation(barcodeSelectionAimerSelection);

    private static readonly System.Func<
        BarcodeSelectionAimerSelection,
        BarcodeSelectionAimerBehavior,
        BarcodeSelectionAimerSelectionAbstract
    > creatorWithAimerBehavior = (barcodeSelectionAimerSelection, aimerBehavior) =>
        new Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation.BarcodeSelectionAimerSelectionImplementation(barcodeSelectionAimerSelection, aimerBehavior);

    public virtual bool IsSupported => creator != null;

    /// <summary>
    /// Returns null only when no creator is present, which the null-conditional call tolerates
    /// instead of throwing.
    /// </summary>
    public virtual BarcodeSelectionAimerSelectionAbstract Create(BarcodeSelectionAimerSelection barcodeSelectionAimerSelection)
        => creator?.Invoke(barcodeSelectionAimerSelection);

    /// <summary>
    /// Overload that passes the aimer behaviour through to the platform implementation at
    /// construction.
    /// </summary>
    public virtual BarcodeSelectionAimerSelectionAbstract Create(BarcodeSelectionAimerSelection barcodeSelectionAimerSelection, BarcodeSelectionAimerBehavior aimerBehavior)
        => creatorWithAimerBehavior?.Invoke(barcodeSelectionAimerSelection, aimerBehavior);
  }
}
