/*
 * Declares the session data a SparkScan backend reports on each callback: the newly recognized
 * barcode, the older list form, the frame sequence id, and Reset.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;
using UnifiedBarcode = Evsanix.DataCapture.Barcode.Data.Unified.Barcode;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared
{
  abstract class SparkScanSessionAbstract
  {
    [System.Obsolete("Prefer use NewlyRecognizedBarcode property instead.")]
    public abstract IList<UnifiedBarcode> NewlyRecognizedBarcodes { get; }
    
    public abstract UnifiedBarcode NewlyRecognizedBarcode { get; }
    
    public abstract void Reset();

    public abstract long FrameSequenceId { get; }
  }
}
