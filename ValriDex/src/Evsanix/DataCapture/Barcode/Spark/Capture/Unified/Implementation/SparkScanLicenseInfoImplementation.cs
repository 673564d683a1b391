/*
 * Exposes the symbologies of a platform SparkScan license object in unified form; the constructor
 * rejects a null platform instance.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using PlatformSparkScanLicenseInfo = Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanLicenseInfo;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Implementation
{
  class SparkScanLicenseInfoImplementation : SparkScanLicenseInfoAbstract
  {
    public PlatformSparkScanLicenseInfo PlatformImpl { get; private set; }
    
    public SparkScanLicenseInfoImplementation(PlatformSparkScanLicenseInfo nativeInstance)
    {
      PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, "nativeInstance");
    }
    
    /// <summary>
    /// Converts on every read and returns a new list each time, so changing that list does not
    /// change the platform license info.
    /// </summary>
    public override ICollection<Symbology> LicensedSymbologies => PlatformImpl.LicensedSymbologies.Select(nativeSymbology => nativeSymbology.FromNative()).ToList();
  }
}
