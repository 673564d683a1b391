/*
 * Acts as the public shared-code barcode count mode. The constructor asks the static Factory for a
 * platform implementation and passes itself, so the implementation can map the native mode back to
 * this object. Every member then forwards to Current. Required arguments are null-checked here
 * before forwarding, so implementations receive non-null listeners, settings, feedback, lists and
 * barcode collections. If the platform supplies no implementation, Current throws the
 * not-implemented exception.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified;
using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Count.Feedback.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified
{
  /// <summary>
  /// Public facade for barcode count. All work goes to a platform implementation produced by
  /// Factory.
  /// </summary>
  public class BarcodeCount : IDataCaptureMode
  {
    /// <summary>
    /// Setting this replaces the factory for every later construction. Instances that already exist
    /// keep their implementation.
    /// </summary>
    internal static BarcodeCountFactory Factory { get; set; } = new BarcodeCountFactory();

    private readonly BarcodeCountAbstract implementation;

    internal BarcodeCount(DataCaptureContext context, BarcodeCountSettings settings)
    {
      // Passing this lets the Android implementation register the native mode against this exact
      // facade. Scanned events need that mapping to find this object again.
      implementation = Factory.Create(context, settings, this);
    }

    public static bool IsSupported => Factory.IsSupported;

    public static BarcodeCount Create(DataCaptureContext context, BarcodeCountSettings settings)
    {
      // The support check comes before the null check. On an unsupported platform, a null settings
      // value still causes the not-implemented exception.
      if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
      // The context is forwarded without a check. The Android implementation attaches the mode
      // only when the context has a registered native counterpart.
      return new BarcodeCount(context, ArgumentValidation.RequireNotNull(settings, nameof(settings)));
    }

    /// <summary>
    /// Throws when no platform has supplied a recommended camera settings provider.
    /// </summary>
    public static CameraSettings RecommendedCameraSettings => BarcodeCountAbstract.RecommendedCameraSettings?.Invoke() ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

    public bool Enabled { get => Current.Enabled; set => Current.Enabled = value; }

    public DataCaptureContext Context => Current.Context;

    /// <summary>
    /// The setter rejects null. The getter returns whatever feedback wrapper the implementation
    /// provides.
    /// </summary>
    public BarcodeCountFeedback Feedback { get => Current.Feedback; set => Current.Feedback = ArgumentValidation.RequireNotNull(value, nameof(Feedback)); }

    public void AddListener(IBarcodeCountListener listener) => Current.AddListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));

    public void RemoveListener(IBarcodeCountListener listener) => Current.RemoveListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));

    public Task ApplySettingsAsync(BarcodeCountSettings settings) => Current.ApplySettingsAsync(ArgumentValidation.RequireNotNull(settings, nameof(settings)));

    public void Reset() => Current.Reset();

    public void StartScanningPhase() => Current.StartScanningPhase();

    public void EndScanningPhase() => Current.EndScanningPhase();

    /// <summary>
    /// The list must come from the same platform, because the implementation casts its Current to
    /// its own implementation type.
    /// </summary>
    public void SetBarcodeCountCaptureList(BarcodeCountCaptureList list) => Current.SetBarcodeCountCaptureList(ArgumentValidation.RequireNotNull(list, nameof(list)));

    public void SetAdditionalBarcodes(IList<Barcode.Data.Unified.Barcode> additionalBarcodes) => Current.SetAdditionalBarcodes(ArgumentValidation.RequireNotNull(additionalBarcodes, nameof(additionalBarcodes)));

    public void ClearAdditionalBarcodes() => Current.ClearAdditionalBarcodes();

    /// <summary>
    /// Add and remove go straight to the implementation. To unsubscribe, remove the same delegate
    /// instance that was added.
    /// </summary>
    public event EventHandler<BarcodeCountEventArgs> Scanned { add => Current.Scanned += value; remove => Current.Scanned -= value; }

    /// <summary>
    /// Reading Current throws when there is no implementation. Every member above therefore fails
    /// the same way on an unsupported platform.
    /// </summary>
    internal BarcodeCountAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
