/*
 * Wraps a platform SparkScan behind the unified SparkScanAbstract API, forwarding each member to
 * PlatformImpl and converting between unified and platform types in both directions.
 * DependencyRegistry is the shared lookup that ties each unified object to its platform twin. The
 * constructor registers the SparkScan pair, and the feedback, listener and event members store or
 * reuse entries so the same wrapper or platform delegate can be found again later. Listeners and
 * event handlers are wrapped in adapters that turn platform callbacks into unified arguments.
 * Removal finds only adapters that were stored when the same listener or handler was added.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified.Shared;
using DataCaptureContext = Evsanix.DataCapture.Core.Capture.DataCaptureContext;
using PlatformSparkScan = Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan;
using PlatformSparkScanFeedback = Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanFeedback;
using PlatformSparkScanLicenseInfo = Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanLicenseInfo;
using PlatformSparkScanSettings = Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSettings;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Implementation
{
  class SparkScanImplementation : SparkScanAbstract
  {
    /// <summary>
    /// Platform object that every member delegates to; it is set once in the constructor.
    /// </summary>
    public PlatformSparkScan PlatformImpl { get; private set; }

    /// <summary>
    /// Maps each unified BarcodeScanned handler to the platform delegate built for it; adding the
    /// same handler again overwrites its entry with the newer delegate.
    /// </summary>
    private readonly Dictionary<EventHandler<SparkScanEventArgs>, EventHandler<Barcode.Spark.Capture.SparkScanEventArgs>> barcodeScannedHandlers =
      new Dictionary<EventHandler<SparkScanEventArgs>, EventHandler<Barcode.Spark.Capture.SparkScanEventArgs>>();
    
    /// <summary>
    /// Unwraps the settings, builds the platform SparkScan from them, then registers the pair both
    /// ways. Platform to unified lets callbacks hand back the caller's SparkScan; unified to
    /// platform lets other code reach PlatformImpl. settings.Current must be a
    /// SparkScanSettingsImplementation, or the cast yields null and reading PlatformImpl throws a
    /// NullReferenceException.
    /// </summary>
    public SparkScanImplementation(Core.Capture.Unified.DataCaptureContext context, SparkScanSettings settings, SparkScan sparkScan)
    {
      DependencyRegistry<DataCaptureContext>.TryGet(context, out DataCaptureContext platformContext);
      
      PlatformSparkScanSettings platformSettings = (settings.Current as SparkScanSettingsImplementation).PlatformImpl;
      
      PlatformImpl = new PlatformSparkScan(platformSettings);
      
      DependencyRegistry<SparkScan>.Add(PlatformImpl, sparkScan);
      DependencyRegistry<PlatformSparkScan>.Add(sparkScan, PlatformImpl);
    }
    
    public override bool Enabled {
      get
      {
        return PlatformImpl.Enabled;
      }
      set
      {
        PlatformImpl.Enabled = value;
      }
    }
    /// <summary>
    /// Returns the unified wrapper registered for the current platform feedback, creating and
    /// registering one on first access. Repeated reads therefore give the same wrapper until the
    /// platform feedback object changes.
    /// </summary>
    public override SparkScanFeedback Feedback {
      get
      {
        DependencyRegistry<SparkScanFeedback>.TryGet(PlatformImpl.Feedback, out var current);
        if (current == null) {
          current = new SparkScanFeedback(new SparkScanFeedbackImplementation(PlatformImpl.Feedback));
          DependencyRegistry<SparkScanFeedback>.Add(PlatformImpl.Feedback, current);
        }
        
        return current;
      }
      set
      {
        // value.Current must be a SparkScanFeedbackImplementation. The given wrapper is registered
        // under its platform feedback, so the getter returns this exact object instead of building
        // a new one.
        PlatformSparkScanFeedback newPlatformImplementation = (value.Current as SparkScanFeedbackImplementation).PlatformImpl;
        PlatformImpl.Feedback = newPlatformImplementation;

        DependencyRegistry<SparkScanFeedback>.Add(newPlatformImplementation, value);
      }
    }
    
    public override SparkScanLicenseInfo SparkScanLicenseInfo
    {
      get
      {
        // Builds a new wrapper on every read, so two reads return different objects over the same
        // platform license info.
        if (PlatformImpl != null) {
          return new SparkScanLicenseInfo(new SparkScanLicenseInfoImplementation(PlatformImpl.SparkScanLicenseInfo));
        }
        return null;
      } 
    }
    
    public override void AddListener(ISparkScanListener listener)
    {
      // Reuses any redirector already registered for this listener, so adding the same listener
      // twice hands the platform the same adapter object and RemoveListener can find it.
      DependencyRegistry<SparkScanListenerRedirector>.TryGet(listener, out var current);
      if (current == null) {
        current = new SparkScanListenerRedirector(listener);
        DependencyRegistry<SparkScanListenerRedirector>.Add(listener, current);
      }
      
      PlatformImpl.AddListener(current);
    }
    
    public override void RemoveListener(ISparkScanListener listener)
    {
      // A listener that was never added has no redirector, and the call does nothing.
      DependencyRegistry<SparkScanListenerRedirector>.TryGet(listener, out var current);
      
      if (current != null) {
        PlatformImpl.RemoveListener(current);
      }
    }
    
    public override void ApplySettings(SparkScanSettings settings)
    {
      // Same cast rule as the constructor: only settings backed by SparkScanSettingsImplementation
      // can be applied.
      var platformSettings = (settings.Current as SparkScanSettingsImplementation).PlatformImpl;
      
      PlatformImpl.ApplySettings(platformSettings);
    }
    
    public override event EventHandler<SparkScanEventArgs> SessionUpdated
    {
      add
      {
        // Adapter for the platform event. It maps the sender back to the unified SparkScan,
        // falling back to the raw sender if none is registered, and wraps session and frame data
        // in new unified objects on each call.
        EventHandler<Barcode.Spark.Capture.SparkScanEventArgs> platformHandler = (sender, args) =>
        {
          DependencyRegistry<SparkScan>.TryGet(sender, out SparkScan sparkScan);
          
          // The SparkScan in the arguments is resolved through the pair registered in the
          // constructor.
          SparkScanEventArgs eventArgs = new SparkScanEventArgs(DependencyRegistry<SparkScan>.Get(args.SparkScan),
            new SparkScanSession(new SparkScanSessionImplementation(args.Session)), FrameDataFactory.Create(args.FrameData));
          
          value(sparkScan ?? sender, eventArgs);
        };
        
        // Keyed by the unified handler so the remove accessor can find this lambda again; without
        // the entry the adapter could not be detached.
        DependencyRegistry<EventHandler<Barcode.Spark.Capture.SparkScanEventArgs>>.Add(value, platformHandler);
        PlatformImpl.SessionUpdated += platformHandler;
      }
      remove
      {
        DependencyRegistry<EventHandler<Barcode.Spark.Capture.SparkScanEventArgs>>.TryGet(value, out var current);
        
        if (current != null) {
          PlatformImpl.SessionUpdated -= current;
        }
      }
    }

    public override event EventHandler<SparkScanEventArgs> BarcodeScanned
    {
      add
      {
        // Same adapter as SessionUpdated, built separately for this event and stored in
        // barcodeScannedHandlers instead of the registry.
        EventHandler<Barcode.Spark.Capture.SparkScanEventArgs> platformHandler = (sender, args) =>
        {
          DependencyRegistry<SparkScan>.TryGet(sender, out SparkScan sparkScan);
          
          SparkScanEventArgs eventArgs = new SparkScanEventArgs(DependencyRegistry<SparkScan>.Get(args.SparkScan),
            new SparkScanSession(new SparkScanSessionImplementation(args.Session)), FrameDataFactory.Create(args.FrameData));
          
          value(sparkScan ?? sender, eventArgs);
        };
        
        // Stored by the shared handler so remove can find this native delegate, in a map of its
        // own so one handler can be attached to both events.
        barcodeScannedHandlers[value] = platformHandler;
        PlatformImpl.BarcodeScanned += platformHandler;
      }
      remove
      {
        // For a handler that was never added, current stays null and nothing is detached.
        barcodeScannedHandlers.TryGetValue(value, out var current);
        
        if (current != null) {
          PlatformImpl.BarcodeScanned -= current;
        }
      }
    }
  }
}
