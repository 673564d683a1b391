/*
 * Wraps a native barcode count session behind the shared abstract session. Each read converts
 * native barcodes, tracked barcodes and spatial grids into new unified wrappers, while Reset and
 * FrameSequenceId pass straight through.
 */
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Unified;
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using System.Collections.Generic;
using System.Linq;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Implementation
{
  internal class BarcodeCountSessionImplementation : Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared.BarcodeCountSessionAbstract
  {
    public Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession PlatformImpl { get; private set; }

    public BarcodeCountSessionImplementation(Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession nativeInstance)
    {
      PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, "nativeInstance");
    }

    public override IList<Barcode.Data.Unified.Barcode> AdditionalBarcodes
    {
      // Builds a fresh list of new wrappers on every read, so changes to the returned list do not
      // reach the native session, and repeated reads give distinct objects.
      get => PlatformImpl.AdditionalBarcodes.Select(nativeBarcode => new Barcode.Data.Unified.Barcode(new BarcodeImplementation(nativeBarcode))).ToList<Barcode.Data.Unified.Barcode>();
    }

    public override IDictionary<int, TrackedBarcode> RecognizedBarcodes
    {
      get
      {
        // Keys are copied unchanged; each native tracked barcode gets a new wrapper, and the
        // dictionary is rebuilt on every call.
        return PlatformImpl.RecognizedBarcodes.ToDictionary(i => i.Key, i => new TrackedBarcode(new TrackedBarcodeImplementation(i.Value)));
      }
    }

    public override long FrameSequenceId => PlatformImpl.FrameSequenceId;

    public override void Reset()
    {
      PlatformImpl.Reset();
    }

    public override BarcodeSpatialGrid GetSpatialMap()
    {
      Barcode.Count.Capture.Map.BarcodeSpatialGrid map = PlatformImpl.GetSpatialMap();
      // A null native map is returned as null rather than wrapped.
      if (map != null)
      {
        return new BarcodeSpatialGrid(new BarcodeSpatialGridImplementation(map));
      }
      else
      {
        return null;
      }
    }

    public override BarcodeSpatialGrid GetSpatialMap(int expectedNumberOfRows, int expectedNumberOfColumns)
    {
      // The expected row and column counts go to the native call as given; null handling is the
      // same as in the overload without counts.
      Barcode.Count.Capture.Map.BarcodeSpatialGrid map = PlatformImpl.GetSpatialMap(expectedNumberOfRows, expectedNumberOfColumns);
      if (map != null)
      {
        return new BarcodeSpatialGrid(new BarcodeSpatialGridImplementation(map));
      }
      else
      {
        return null;
      }
    }
  }
}
