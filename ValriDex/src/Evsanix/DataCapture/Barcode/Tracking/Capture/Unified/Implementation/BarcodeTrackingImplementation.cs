/*
 * Builds the native Android tracking mode for a shared BarcodeTracking and keeps the two linked.
 * The constructor creates the native mode from the native settings with no context. It then
 * records four mappings in DependencyRegistry, and only after that attaches the mode to the native
 * context if one is found. Listeners reach the native mode through
 * BarcodeTrackingListenerRedirector objects, one per shared listener. SessionUpdated handlers
 * reach it through a wrapper delegate that turns native event arguments into shared ones.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation
{
    /// <summary>
    /// Bridges the shared BarcodeTracking to the native Android mode and maps objects both ways
    /// through DependencyRegistry.
    /// </summary>
    internal class BarcodeTrackingImplementation : BarcodeTrackingAbstract
    {
        public Barcode.Tracking.Capture.BarcodeTracking PlatformImpl { get; private set; }

        public BarcodeTrackingImplementation(DataCaptureContext context, BarcodeTrackingSettings settings, BarcodeTracking barcodeTracking)
        {
            // The mode is attached below only when the shared context has a native counterpart.
            DependencyRegistry<Core.Capture.DataCaptureContext>.TryGet(context, out var nativeContext);
            // The cast requires settings built by BarcodeTrackingSettingsImplementation. Any other
            // type behind Current throws InvalidCastException here.
            var nativeSettings = ((BarcodeTrackingSettingsImplementation)settings.Current).PlatformImpl;
            // With a null context the native mode starts unattached. Attaching happens at the end,
            // after the registry entries are in place.
            PlatformImpl = Barcode.Tracking.Capture.BarcodeTracking.Create(null, nativeSettings);

            // The mode is mapped both ways, under the mode interfaces and under the concrete
            // types. ConvertEvent and the redirector later use DependencyRegistry<BarcodeTracking>
            // with the native mode to find this shared one.
            DependencyRegistry<IDataCaptureMode>.Add(PlatformImpl, barcodeTracking);
            DependencyRegistry<Core.Capture.IDataCaptureMode>.Add(barcodeTracking, PlatformImpl);

            DependencyRegistry<BarcodeTracking>.Add(PlatformImpl, barcodeTracking);
            DependencyRegistry<Barcode.Tracking.Capture.BarcodeTracking>.Add(barcodeTracking, PlatformImpl);

            if (nativeContext != null)
            {
                nativeContext.AddMode(PlatformImpl);
            }
        }

        public override void AddListener(IBarcodeTrackingListener listener)
        {
            // One redirector per shared listener.
            if (!DependencyRegistry<BarcodeTrackingListenerRedirector>.TryGet(listener, out var result))
            {
                result = new BarcodeTrackingListenerRedirector(listener);
                DependencyRegistry<BarcodeTrackingListenerRedirector>.Add(listener, result);
            }

            // Adding the same shared listener twice passes the same redirector to the native mode
            // twice. How duplicates are handled is up to the native AddListener.
            PlatformImpl.AddListener(result);
        }

        public override event EventHandler<BarcodeTrackingEventArgs> SessionUpdated
        {
            add
            {
                // The wrapping delegate is stored under the caller's handler, so remove can
                // unsubscribe the exact native delegate.
                DependencyRegistry<EventHandler<Barcode.Tracking.Capture.BarcodeTrackingEventArgs>>.Add(value, ConvertEvent);
                // ConvertEvent captures value, so each subscription gets its own delegate object.
                // That same object is the one remove later looks up.
                void ConvertEvent(object sender, Barcode.Tracking.Capture.BarcodeTrackingEventArgs args)
                {
                    // sender is the native object that raised the event. If it maps to a shared
                    // BarcodeTracking, that object is passed on; otherwise the native sender is
                    // passed unchanged.
                    DependencyRegistry<BarcodeTracking>.TryGet(sender, out var sourceTracking);

                    // Get relies on the mapping made in the constructor. A new session wrapper and
                    // a new frame data wrapper are built for every event.
                    var eventArgs = new BarcodeTrackingEventArgs(
                        DependencyRegistry<BarcodeTracking>.Get(args.BarcodeTracking),
                        new BarcodeTrackingSession(new BarcodeTrackingSessionImplementation(args.Session)),
                        FrameDataFactory.Create(args.FrameData));

                    value.Invoke(sourceTracking ?? sender, eventArgs);
                }
                PlatformImpl.SessionUpdated += ConvertEvent;
            }
            remove
            {
                // A handler that was never added finds no entry and is ignored.
                if (DependencyRegistry<EventHandler<Barcode.Tracking.Capture.BarcodeTrackingEventArgs>>.TryGet(value, out var convertedEvent)
                    && convertedEvent != null)
                {
                    PlatformImpl.SessionUpdated -= convertedEvent;
                }
            }
        }
    }
}
