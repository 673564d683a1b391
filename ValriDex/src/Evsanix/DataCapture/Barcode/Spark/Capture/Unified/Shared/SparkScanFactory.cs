/*
 * Creates the SparkScan backend through a static delegate that is always set here, so IsSupported
 * is true and each Create call returns a new SparkScanImplementation.
 */
using System;
using Evsanix.DataCapture.Core.Capture.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared
{
  class SparkScanFactory
  {
    static readonly Func<DataCaptureContext, SparkScanSettings, SparkScan, SparkScanAbstract> creator =
      (context, settings, spark) => new Implementation.SparkScanImplementation(context, settings, spark);
    
    public virtual bool IsSupported => creator != null;

    public virtual SparkScanAbstract Create(DataCaptureContext context, SparkScanSettings settings, SparkScan spark) => creator?.Invoke(context, settings, spark);
  }
}
