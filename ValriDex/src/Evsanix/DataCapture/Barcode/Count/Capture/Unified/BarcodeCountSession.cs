/*
 * Wraps one platform session and is handed to handlers with each Scanned event. The constructor
 * requires a non-null implementation, and every member forwards to it. That covers reading
 * recognized and additional barcodes, the frame sequence id, resetting, and getting the spatial
 * map with or without expected dimensions.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Unified;
using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified
{
  /// <summary>
  /// Public wrapper around the platform session of one count callback.
  /// </summary>
  public class BarcodeCountSession
  {
    private readonly BarcodeCountSessionAbstract implementation;

    /// <summary>
    /// The Android implementation builds a new session wrapper for every Scanned event, so session
    /// objects are not reused between callbacks.
    /// </summary>
    internal BarcodeCountSession(BarcodeCountSessionAbstract implementation)
    {
      this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
    }

    public IDictionary<int, TrackedBarcode> RecognizedBarcodes => Current.RecognizedBarcodes;

    public IList<Barcode.Data.Unified.Barcode> AdditionalBarcodes => Current.AdditionalBarcodes;

    public long FrameSequenceId => Current.FrameSequenceId;

    public void Reset() => Current.Reset();

    /// <summary>
    /// Null when mapping was not enabled in the settings.
    /// </summary>
    public BarcodeSpatialGrid GetSpatialMap() => Current.GetSpatialMap();

    /// <summary>
    /// The expected row and column counts are passed unchanged to the platform session, which
    /// builds the grid from them.
    /// </summary>
    public BarcodeSpatialGrid GetSpatialMap(int expectedNumberOfRows, int expectedNumberOfColumns) => Current.GetSpatialMap(expectedNumberOfRows, expectedNumberOfColumns);

    internal BarcodeCountSessionAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
