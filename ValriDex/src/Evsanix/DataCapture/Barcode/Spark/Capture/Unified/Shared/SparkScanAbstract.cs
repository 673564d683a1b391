/*
 * Declares the contract a unified SparkScan backend fulfils: enabling, applying settings, adding
 * and removing listeners, feedback, license info and the two scan events. SparkScanFactory creates
 * SparkScanImplementation as the backend.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared
{
  abstract class SparkScanAbstract
  {
    public abstract bool Enabled { get; set; }
    
    public abstract void ApplySettings(SparkScanSettings settings);
    
    public abstract void AddListener(ISparkScanListener listener);
    
    public abstract void RemoveListener(ISparkScanListener listener);
    
    public abstract SparkScanFeedback Feedback { get; set; }
    
    public abstract SparkScanLicenseInfo SparkScanLicenseInfo { get; }
    
    public abstract event EventHandler<SparkScanEventArgs> BarcodeScanned;
    
    public abstract event EventHandler<SparkScanEventArgs> SessionUpdated;
    
  }
}
