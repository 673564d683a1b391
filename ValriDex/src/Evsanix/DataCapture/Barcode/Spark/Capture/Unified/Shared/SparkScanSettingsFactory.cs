/*
 * Creates settings backends from two static delegates, one for default settings and one seeded
 * from a capture preset. IsSupported checks only the first, and both are always set here, so each
 * Create overload returns a new SparkScanSettingsImplementation.
 */
using System;
using Evsanix.DataCapture.Barcode.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared
{
  class SparkScanSettingsFactory
  {
    static readonly Func<SparkScanSettingsAbstract> creator = () => new Implementation.SparkScanSettingsImplementation();
    static readonly Func<CapturePreset, SparkScanSettingsAbstract> creator_2 = (capturePresets) => new Implementation.SparkScanSettingsImplementation(capturePresets);
    
    public virtual bool IsSupported => creator != null;

    public virtual SparkScanSettingsAbstract Create() => creator?.Invoke();
    public virtual SparkScanSettingsAbstract Create(CapturePreset capturePresets) => creator_2?.Invoke(capturePresets);
  }
}
