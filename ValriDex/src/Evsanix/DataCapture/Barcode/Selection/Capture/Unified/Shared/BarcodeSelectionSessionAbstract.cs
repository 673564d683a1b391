using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared
{
  /// <summary>
  /// Roughly the <c>BarcodeSelectionSession</c> of <c>BarcodeSelectionSession</c>, containing
  /// all the common implementation.
  /// </summary>
  internal abstract class BarcodeSelectionSessionAbstract
  {
    /// <summary>
    /// The list of barcodes that were selected in the current frame and not
    /// selected in any previous frame.
    /// </summary>
    public abstract IList<Evsanix.DataCapture.Barcode.Data.Unified.Barcode> NewlySelectedBarcodes { get; }

    /// <summary>
    /// The list of all the barcodes that were unselected in
    /// this frame since the last one. This happens when a barcode that has been
    /// already selected is subjected to a <c>BarcodeSelectionStrategy</c> that
    /// unselect it.
    /// </summary>
    public abstract IList<Evsanix.DataCapture.Barcode.Data.Unified.Barcode> NewlyUnselectedBarcodes { get; }

    /// <summary>
    /// The list of all currently selected barcodes.
    /// </summary>
    public abstract IList<Evsanix.DataCapture.Barcode.Data.Unified.Barcode> SelectedBarcodes { get; }

    /// <summary>
    /// Resets this session data
    /// </summary>
    public abstract void Reset();

    /// <summary>
    /// Returns the counter of the number of times a given barcode was selected, or 0
    /// if the barcode was not selected at all from the last reset.
    /// </summary>
    /// <param name="barcode">The barcode for which the count is requested.</param>
    public abstract int GetCount(Evsanix.DataCapture.Barcode.Data.Unified.Barcode barcode);

    /// <summary>
    /// Gets the frame sequence id.
    /// </summary>
    public abstract long FrameSequenceId { get; }

    /// <summary>
    /// Gets the last processed frame id.
    /// </summary>
    public abstract int LastProcessedFrameId { get; }
  }
}
