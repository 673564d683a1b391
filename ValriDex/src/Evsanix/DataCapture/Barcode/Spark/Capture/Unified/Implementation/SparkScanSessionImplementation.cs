/*
 * Presents a platform SparkScan session through the unified session API. Every read wraps each
 * platform barcode in a new unified Barcode, while Reset and FrameSequenceId pass straight
 * through.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using UnifiedBarcode = Evsanix.DataCapture.Barcode.Data.Unified.Barcode;
using BarcodeImplementation = Evsanix.DataCapture.Barcode.Data.Unified.Implementation.BarcodeImplementation;
using PlatformSparkScanSession = Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Implementation
{
  class SparkScanSessionImplementation : SparkScanSessionAbstract
  {
    public PlatformSparkScanSession PlatformImpl { get; private set; }
    
    public SparkScanSessionImplementation(PlatformSparkScanSession nativeInstance)
    {
      PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, "nativeInstance");
    }
    
    /// <summary>
    /// Builds a new list of new wrappers on each access; an empty platform list yields an empty
    /// list.
    /// </summary>
    [System.Obsolete("Prefer use NewlyRecognizedBarcode property instead.")]
    public override IList<UnifiedBarcode> NewlyRecognizedBarcodes => PlatformImpl.NewlyRecognizedBarcodes.Select(nativeBarcode => new UnifiedBarcode(new BarcodeImplementation(nativeBarcode))).ToList();
    
    public override UnifiedBarcode NewlyRecognizedBarcode
    {
      get
      {
        // Read once into a local so the null check and the wrap use the same platform barcode;
        // when there is no new barcode, the property returns null.
        var nativeInstance = PlatformImpl.NewlyRecognizedBarcode;
        if (nativeInstance != null) {
          return new UnifiedBarcode(new BarcodeImplementation(nativeInstance));
        }
        return null;
      }
    }
    
    public override void Reset() => PlatformImpl.Reset();

    public override long FrameSequenceId => PlatformImpl.FrameSequenceId;
  }
}
