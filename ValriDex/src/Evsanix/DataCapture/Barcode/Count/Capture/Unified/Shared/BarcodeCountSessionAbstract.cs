/*
 * Per-frame barcode count session contract: recognized barcodes keyed by int, additional barcodes,
 * frame sequence id, reset and spatial grids.
 */
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared
{
  internal abstract class BarcodeCountSessionAbstract
  {
    public abstract IDictionary<int, TrackedBarcode> RecognizedBarcodes { get; }

    public abstract IList<Barcode.Data.Unified.Barcode> AdditionalBarcodes { get; }

    public abstract void Reset();

    public abstract long FrameSequenceId { get; }

    public abstract BarcodeSpatialGrid GetSpatialMap();

    /// <summary>
    /// This overload passes expected row and column counts to the grid computation.
    /// </summary>
    public abstract BarcodeSpatialGrid GetSpatialMap(int expectedNumberOfRows, int expectedNumberOfColumns);
  }
}
