namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared
{
  /// <summary>
  /// Roughly the <c>BarcodeSelectionTapSelection</c> of <c>BarcodeSelectionType</c>, containing
  /// all the common implementation.
  /// </summary>
  internal abstract class BarcodeSelectionTapSelectionAbstract
  {
    /// <summary>
    /// Gets or sets how the camera should behave when an element is selected.
    /// The change will be applied to the next selection.
    /// </summary>
    public abstract BarcodeSelectionFreezeBehavior FreezeBehavior { get; set; }

    /// <summary>
    /// Gets or sets how the camera should behave when an element is tapped.
    /// The change will be applied to the next selection.
    /// </summary>
    public abstract BarcodeSelectionTapBehavior TapBehavior { get; set; }
  }

  /// <summary>
  /// Factory for tap selection implementations, with default or explicit freeze and tap behaviours.
  /// </summary>
  internal class BarcodeSelectionTapSelectionFactory
  {
    private static readonly System.Func<
        BarcodeSelectionTapSelection,
        BarcodeSelectionTapSelectionAbstract
    > creator = barcodeSelectionTapSelection =>
        new Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation.BarcodeSelectionTapSelectionImplementation(barcodeSelectionTapSelection);

    /// <summary>
    /// The extended creator takes the behaviours first and the wrapper last, matching the
    /// implementation constructor order.
    /// </summary>
    private static readonly System.Func<
        BarcodeSelectionFreezeBehavior,
        BarcodeSelectionTapBehavior,
        BarcodeSelectionTapSelection,
        BarcodeSelectionTapSelectionAbstract
    > creatorExtended = (barcodeSelectionFreezeBehavior, barcodeSelectionTapBehavior, barcodeSelectionTapSelection) =>
        new Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation.BarcodeSelectionTapSelectionImplementation(barcodeSelectionFreezeBehavior, barcodeSelectionTapBehavior, barcodeSelectionTapSelection);

    /// <summary>
    /// Support needs both creators, since either constructor path may be used.
    /// </summary>
    public virtual bool IsSupported => (creator != null && creatorExtended != null);

    /// <summary>
    /// Each Create returns null if its creator is missing.
    /// </summary>
    public virtual BarcodeSelectionTapSelectionAbstract Create(BarcodeSelectionTapSelection
                                                               barcodeSelectionTapSelection) => creator?.Invoke(barcodeSelectionTapSelection);

    public virtual BarcodeSelectionTapSelectionAbstract Create(BarcodeSelectionFreezeBehavior barcodeSelectionFreezeBehavior, BarcodeSelectionTapBehavior
                                                               barcodeSelectionTapBehavior, BarcodeSelectionTapSelection barcodeSelectionTapSelection) => creatorExtended?.Invoke(barcodeSelectionFreezeBehavior, barcodeSelectionTapBehavior, barcodeSelectionTapSelection);
  }
}
