/*
 * Adapts a unified ISparkScanListener to the platform listener interface so the platform SparkScan
 * can call it. Each callback wraps the platform frame data and session in unified types, resolves
 * the platform SparkScan to its registered unified object, and forwards the call to the wrapped
 * listener. SparkScanImplementation.AddListener keeps one redirector per listener in
 * DependencyRegistry.
 */
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;

using Evsanix.DataCapture.Core.Source.Unified.Shared;
using IFrameData = Evsanix.DataCapture.Core.Data.Unified.IFrameData;
using PlatformIFrameData = Evsanix.DataCapture.Core.Data.IFrameData;
using PlatformSparkScan = Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan;
using PlatformSparkScanSession = Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Implementation
{
  class SparkScanListenerRedirector : PlatformBase, Barcode.Spark.Capture.ISparkScanListener
  {
    /// <summary>
    /// The unified listener that receives every forwarded callback; the constructor rejects null.
    /// </summary>
    readonly ISparkScanListener redirector;
    
    public SparkScanListenerRedirector(ISparkScanListener listener)
    {
      redirector = ArgumentValidation.RequireNotNull(listener, "listener");
    }
    
    public void OnBarcodeScanned(PlatformSparkScan sparkScan, PlatformSparkScanSession session, PlatformIFrameData frameData)
    {
      // The unified frame data is disposed as soon as the listener returns, so a listener that
      // keeps it is left holding a disposed object.
      using (IFrameData result = FrameDataFactory.Create(frameData))
      {
        SparkScanSession currentSession = new SparkScanSession(new SparkScanSessionImplementation(session));
        
        // Resolves the unified SparkScan through the pair registered by the
        // SparkScanImplementation constructor.
        redirector.OnBarcodeScanned(DependencyRegistry<SparkScan>.Get(sparkScan), currentSession, result);
      }
    }
    
    public void OnSessionUpdated(PlatformSparkScan sparkScan, PlatformSparkScanSession session, PlatformIFrameData frameData)
    {
      using (IFrameData result = FrameDataFactory.Create(frameData))
      {
        SparkScanSession currentSession = new SparkScanSession(new SparkScanSessionImplementation(session));
        
        redirector.OnSessionUpdated(DependencyRegistry<SparkScan>.Get(sparkScan), currentSession, result);
      }
    }
  }
}
