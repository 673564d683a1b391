/*
 * Creates SparkScan views on Android through a static delegate that passes the parent Android
 * View, the capture context, the SparkScan mode, the settings and the unified view to
 * SparkScanViewImplementation. Its static constructor also fills the two static hooks of
 * SparkScanViewAbstract. Because a static constructor runs before the class is first used, those
 * hooks are set before any factory instance can be asked IsSupported or Create.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;
using Android.Views;
using Evsanix.DataCapture.Barcode.Spark.Capture;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using SparkScan = Evsanix.DataCapture.Barcode.Spark.Capture.Unified.SparkScan;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
  internal class SparkScanViewFactory
  {
    /// <summary>
    /// Reads the DefaultBrush that the static constructor assigned. It is false only if that hook
    /// was later cleared.
    /// </summary>
    public virtual bool IsSupported => creator != null && SparkScanViewAbstract.DefaultBrush != null;

    private static readonly Func<View, DataCaptureContext, SparkScan, SparkScanViewSettings, SparkScanView, SparkScanViewAbstract> creator =
      (parentView, dataCaptureContext, sparkScan, viewSettings, view) => {
        return new SparkScanViewImplementation(parentView, dataCaptureContext, sparkScan, viewSettings, view);
      };

    static SparkScanViewFactory() {
      // Runs on every call. It first looks for a unified brush already registered for the platform
      // default brush, and only when none is found, or the found one is null, wraps the platform
      // brush in a new unified brush.
      SparkScanViewAbstract.DefaultBrush = () =>
      {
        var scanViewDefaultBrush = Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanViewDefaults.DefaultBrush;
        if (!Evsanix.DataCapture.Core.Additions.DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Unified.Brush>.TryGet(scanViewDefaultBrush, out var defaultBrush) || defaultBrush == null)
        {
          defaultBrush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush.Factory.Create(scanViewDefaultBrush);
        }
        return defaultBrush;
      };
      // Reads the platform view's static flag each time it is called, not once at startup.
      SparkScanViewAbstract.HardwareTriggerSupported = () => Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView.HardwareTriggerSupported;
    }

    public virtual SparkScanViewAbstract Create(View parentView, DataCaptureContext dataCaptureContext,
      SparkScan sparkScan, SparkScanViewSettings viewSettings, SparkScanView view) {
      return creator?.Invoke(parentView, dataCaptureContext, sparkScan, viewSettings, view);
    }
  }
}
