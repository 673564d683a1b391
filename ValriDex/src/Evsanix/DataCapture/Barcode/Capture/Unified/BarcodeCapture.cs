/*
 * Public barcode capture mode that hands every member to a platform implementation, which the
 * static Factory builds at construction. The static Create methods check IsSupported first and
 * reject null settings. They pass the new instance to the factory so the implementation can refer
 * back to its public wrapper. Instance members go through Current, which throws when no
 * implementation is held.
 */
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Feedback.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using System;
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
  public class BarcodeCapture : IDataCaptureMode
  {
    /// <summary>
    /// Static and settable, so replacing it changes what every later construction and every
    /// IsSupported check use.
    /// </summary>
    internal static BarcodeCaptureFactory Factory { get; set; } = new BarcodeCaptureFactory();

    private readonly BarcodeCaptureAbstract implementation;

    internal BarcodeCapture(DataCaptureContext context, BarcodeCaptureSettings settings)
    {
      // Passing this gives the implementation its public wrapper; a null result is accepted here
      // and only surfaces when Current is read.
      implementation = Factory.Create(context, settings, this);
    }

    public static bool IsSupported => Factory.IsSupported;

    public static BarcodeCapture Create(DataCaptureContext context, BarcodeCaptureSettings settings)
    {
      if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
      return new BarcodeCapture(context, ArgumentValidation.RequireNotNull(settings, nameof(settings)));
    }

    public static BarcodeCapture Create(BarcodeCaptureSettings settings)
    {
      if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
      // The context is null here, so the implementation is created without a context.
      return new BarcodeCapture(null, ArgumentValidation.RequireNotNull(settings, nameof(settings)));
    }
    public bool Enabled { get => Current.Enabled; set => Current.Enabled = value; }

    public DataCaptureContext Context => Current.Context;

    public PointWithUnit? PointOfInterest { get => Current.PointOfInterest; set => Current.PointOfInterest = value; }

    public Task ApplySettingsAsync(BarcodeCaptureSettings settings) => Current.ApplySettingsAsync(ArgumentValidation.RequireNotNull(settings, nameof(settings)));

    public BarcodeCaptureFeedback Feedback
    {
      get => Current.Feedback;
      set
      {
        // Unlike the other setters, this one checks IsSupported before touching Current.
        if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
        Current.Feedback = ArgumentValidation.RequireNotNull(value, nameof(Feedback));
      }
    }

    public void AddListener(IBarcodeCaptureListener listener) => Current.AddListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));

    public void RemoveListener(IBarcodeCaptureListener listener) => Current.RemoveListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));

    /// <summary>
    /// Invokes the static delegate on the abstract type; when the delegate is unset, the null falls
    /// through to the throw.
    /// </summary>
    public static CameraSettings RecommendedCameraSettings => BarcodeCaptureAbstract.RecommendedCameraSettings?.Invoke() ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

    /// <summary>
    /// Handlers are attached to the implementation's event, so the sender and arguments come from
    /// the implementation.
    /// </summary>
    public event EventHandler<BarcodeCaptureEventArgs> BarcodeScanned { add => Current.BarcodeScanned += value; remove => Current.BarcodeScanned -= value; }

    public event EventHandler<BarcodeCaptureEventArgs> SessionUpdated { add => Current.SessionUpdated += value; remove => Current.SessionUpdated -= value; }

    internal BarcodeCaptureAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
  }
}
