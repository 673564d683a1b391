/*
 * Contract that a platform barcode count implementation fulfils for the public mode. It covers
 * enabling, listeners, reset, scanning phases, feedback, settings, the capture list and additional
 * barcodes.
 */
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified;
using Evsanix.DataCapture.Barcode.Count.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared
{
  internal abstract class BarcodeCountAbstract
  {
    /// <summary>
    /// BarcodeCountFactory's static constructor sets this delegate. It returns the unified
    /// CameraSettings registered for the native recommended settings, or creates one through
    /// CameraSettings.Factory.
    /// </summary>
    public static Func<CameraSettings> RecommendedCameraSettings { get; set; }

    public abstract bool Enabled { get; set; }

    public abstract void AddListener(IBarcodeCountListener listener);

    public abstract void RemoveListener(IBarcodeCountListener listener);

    public abstract void Reset();

    public abstract void StartScanningPhase();
    public abstract DataCaptureContext Context { get; }

    public abstract BarcodeCountFeedback Feedback { get; set; }

    public abstract Task ApplySettingsAsync(BarcodeCountSettings settings);

    public abstract event EventHandler<BarcodeCountEventArgs> Scanned;

    public abstract void EndScanningPhase();
    
    public abstract void SetBarcodeCountCaptureList(BarcodeCountCaptureList list);

    /// <summary>
    /// Removing them is done by the separate ClearAdditionalBarcodes call.
    /// </summary>
    public abstract void SetAdditionalBarcodes(IList<Barcode.Data.Unified.Barcode> additionalBarcodes);

    public abstract void ClearAdditionalBarcodes();
  }
}
