/*
 * Declares the single query a license info backend answers: which symbologies it is licensed for.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared
{
  abstract class SparkScanLicenseInfoAbstract
  {
    public abstract ICollection<Symbology> LicensedSymbologies { get; }
  }
}
