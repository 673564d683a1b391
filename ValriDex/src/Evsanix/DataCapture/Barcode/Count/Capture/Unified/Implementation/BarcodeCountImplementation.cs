/*
 * Implements barcode count on Android. The constructor creates a detached native mode from the
 * settings' native object. It records four mappings between the shared facade and the native mode
 * in DependencyRegistry, then attaches the mode to the context's native counterpart if one exists.
 * Members forward to the native mode. Wrappers for feedback, listeners and Scanned handlers are
 * kept in the registry, so get/set and add/remove pairs see the same objects. Settings, lists,
 * feedback and barcodes passed in must come from this platform, because their Current is cast to
 * the Android implementation types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Count.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Count.Feedback.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Unified.Implementation
{
  /// <summary>
  /// Bridges the shared BarcodeCount to the native Android mode and maps objects both ways
  /// through DependencyRegistry.
  /// </summary>
  internal class BarcodeCountImplementation : BarcodeCountAbstract
  {
    public Barcode.Count.Capture.BarcodeCount PlatformImpl { get; private set; }

    public BarcodeCountImplementation(DataCaptureContext context, BarcodeCountSettings settings, BarcodeCount barcodeCount)
    {
      // The mode is attached below only when the shared context has a native counterpart.
      DependencyRegistry<Core.Capture.DataCaptureContext>.TryGet(context, out var nativeContext);
      // The cast throws InvalidCastException if the settings were built by a different
      // implementation.
      var nativeSettings = ((BarcodeCountSettingsImplementation)settings.Current).PlatformImpl;
      // The native mode is created without a context. Attaching it happens only after the registry
      // entries below exist.
      PlatformImpl = Barcode.Count.Capture.BarcodeCount.Create(null, nativeSettings);

      // The same pair is stored under both interface types, so lookups made through
      // IDataCaptureMode in either direction find it.
      DependencyRegistry<IDataCaptureMode>.Add(PlatformImpl, barcodeCount);
      DependencyRegistry<Core.Capture.IDataCaptureMode>.Add(barcodeCount, PlatformImpl);

      // The Scanned handler relies on this entry:
      // DependencyRegistry<BarcodeCount>.Get(args.BarcodeCount) turns the native mode into this
      // facade.
      DependencyRegistry<BarcodeCount>.Add(PlatformImpl, barcodeCount);
      DependencyRegistry<Barcode.Count.Capture.BarcodeCount>.Add(barcodeCount, PlatformImpl);

      // If the shared context has no registered native context, the mode stays detached.
      if (nativeContext != null)
      {
        nativeContext.AddMode(PlatformImpl);
      }
    }

    public override bool Enabled
    {
      get => PlatformImpl.Enabled;
      set => PlatformImpl.Enabled = value;
    }

    /// <summary>
    /// Null when the native mode is detached or its context has no registered shared wrapper.
    /// </summary>
    public override DataCaptureContext Context =>
      PlatformImpl.Context != null && DependencyRegistry<DataCaptureContext>.TryGet(PlatformImpl.Context, out var context) ? context : null;

    public override BarcodeCountFeedback Feedback
    {
      get
      {
        // One wrapper per native feedback, so repeated reads return the same instance.
        if (!DependencyRegistry<BarcodeCountFeedback>.TryGet(PlatformImpl.Feedback, out var feedback) || feedback == null)
        {
          // Built only when there is no entry or a null one. Later reads of the same native
          // feedback return this instance.
          feedback = new BarcodeCountFeedback(new BarcodeCountFeedbackImplementation(PlatformImpl.Feedback));
          DependencyRegistry<BarcodeCountFeedback>.Add(PlatformImpl.Feedback, feedback);
        }
        return feedback;
      }
      set
      {
        // The facade has already rejected null, so only the cast can fail here, for feedback made
        // by a different implementation.
        var nativeFeedback = ((BarcodeCountFeedbackImplementation)value.Current).PlatformImpl;
        PlatformImpl.Feedback = nativeFeedback;
        // Registering the new wrapper means the getter returns the exact object that was set.
        DependencyRegistry<BarcodeCountFeedback>.Add(nativeFeedback, value);
      }
    }

    public override void AddListener(IBarcodeCountListener listener)
    {
      // One redirector per shared listener, so RemoveListener hands Java the object it got.
      if (!DependencyRegistry<BarcodeCountListenerRedirector>.TryGet(listener, out var result))
      {
        result = new BarcodeCountListenerRedirector(listener);
        DependencyRegistry<BarcodeCountListenerRedirector>.Add(listener, result);
      }

      // Adding the same listener twice reuses one redirector. Whether Java keeps both
      // registrations is up to the native mode.
      PlatformImpl.AddListener(result);
    }

    public override void RemoveListener(IBarcodeCountListener listener)
    {
      // A listener that was never added has no redirector, so removing it does nothing.
      if (DependencyRegistry<BarcodeCountListenerRedirector>.TryGet(listener, out var result) && result != null)
      {
        PlatformImpl.RemoveListener(result);
      }
    }

    public override Task ApplySettingsAsync(BarcodeCountSettings settings)
    {
      return PlatformImpl.ApplySettingsAsync(((BarcodeCountSettingsImplementation)settings.Current).PlatformImpl);
    }

    public override void Reset() => PlatformImpl.Reset();

    public override void StartScanningPhase() => PlatformImpl.StartScanningPhase();

    public override void EndScanningPhase() => PlatformImpl.EndScanningPhase();

    /// <summary>
    /// The list must have been made by this platform's factory.
    /// </summary>
    public override void SetBarcodeCountCaptureList(BarcodeCountCaptureList list)
    {
      PlatformImpl.SetBarcodeCountCaptureList(((BarcodeCountCaptureListImplementation)list.Current).PlatformImpl);
    }

    public override void SetAdditionalBarcodes(IList<Barcode.Data.Unified.Barcode> additionalBarcodes)
    {
      // Each shared barcode is cast to its Android implementation. The native mode gets a new list
      // of native barcodes, not the caller's list.
      PlatformImpl.SetAdditionalBarcodes(additionalBarcodes.Select(barcode => ((BarcodeImplementation)barcode.Current).PlatformImpl).ToList());
    }

    public override void ClearAdditionalBarcodes() => PlatformImpl.ClearAdditionalBarcodes();

    public override event EventHandler<BarcodeCountEventArgs> Scanned
    {
      add
      {
        // The wrapping delegate is stored under the caller's handler, so remove can unsubscribe
        // the exact native delegate.
        DependencyRegistry<EventHandler<Barcode.Count.Capture.BarcodeCountEventArgs>>.Add(value, ConvertEvent);
        // The local function captures the caller's handler, so each subscription gets its own
        // native delegate.
        void ConvertEvent(object sender, Barcode.Count.Capture.BarcodeCountEventArgs args)
        {
          // If the sender has no registered facade, the raw native sender is passed to the handler
          // instead.
          DependencyRegistry<BarcodeCount>.TryGet(sender, out var sourceCount);

          // Each event builds a new session wrapper and frame data around the native objects.
          var eventArgs = new BarcodeCountEventArgs(
            DependencyRegistry<BarcodeCount>.Get(args.BarcodeCount),
            new BarcodeCountSession(new BarcodeCountSessionImplementation(args.Session)),
            FrameDataFactory.Create(args.FrameData));

          value.Invoke(sourceCount ?? sender, eventArgs);
        }
        // Subscribes the wrapper, the same delegate stored above. Remove looks it up by the
        // caller's handler to detach it.
        PlatformImpl.Scanned += ConvertEvent;
      }
      remove
      {
        // A handler that was never added has no stored wrapper, so removing it leaves the native
        // event unchanged.
        if (DependencyRegistry<EventHandler<Barcode.Count.Capture.BarcodeCountEventArgs>>.TryGet(value, out var convertedEvent)
          && convertedEvent != null)
        {
          PlatformImpl.Scanned -= convertedEvent;
        }
      }
    }
  }
}
