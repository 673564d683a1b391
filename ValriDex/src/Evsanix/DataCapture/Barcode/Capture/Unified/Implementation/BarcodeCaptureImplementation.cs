/*
 * Adapts the platform barcode capture mode to the unified BarcodeCaptureAbstract API by holding
 * one native BarcodeCapture and forwarding every member to it. The constructor builds the native
 * mode from the native half of the settings. It records two-way links between the unified and
 * native objects in DependencyRegistry, and attaches the mode to the native context when one is
 * registered. Getters use those links to hand back unified wrappers for the native context and
 * feedback. Listeners and event handlers are wrapped in converters that turn native callbacks into
 * unified arguments, and each converter is remembered so the matching remove call can find it.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Feedback.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.Source.Unified.Shared;
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Implementation
{
    internal class BarcodeCaptureImplementation : BarcodeCaptureAbstract
    {
        /// <summary>
        /// The native mode that every member forwards to; it is created once in the constructor,
        /// and its setter is private.
        /// </summary>
        public Barcode.Capture.BarcodeCapture PlatformImpl { get; private set; }

        /// <summary>
        /// Maps each SessionUpdated handler a caller added to the converter actually attached to
        /// PlatformImpl, so remove can detach that same delegate; because the indexer assigns, a
        /// handler added twice keeps only its latest converter here.
        /// </summary>
        private readonly Dictionary<EventHandler<BarcodeCaptureEventArgs>, EventHandler<Barcode.Capture.BarcodeCaptureEventArgs>> sessionUpdatedHandlers =
            new Dictionary<EventHandler<BarcodeCaptureEventArgs>, EventHandler<Barcode.Capture.BarcodeCaptureEventArgs>>();

        public BarcodeCaptureImplementation(DataCaptureContext context, BarcodeCaptureSettings settings, 
            BarcodeCapture barcodeCapture)
        {
            // The TryGet result is not checked: nativeContext stays null when the unified context
            // has no registered native counterpart, and the mode is then left without a context.
            DependencyRegistry<Core.Capture.DataCaptureContext>.TryGet(context, out var nativeContext);
            // Only settings whose Current is a BarcodeCaptureSettingsImplementation can be used,
            // since it is cast to that type to reach the native settings.
            var nativeSettings = ((BarcodeCaptureSettingsImplementation)settings.Current).PlatformImpl;
            PlatformImpl = Barcode.Capture.BarcodeCapture.Create(null, nativeSettings);
            
            // Links are stored in both directions, under both the general mode type and the
            // concrete capture type, so code holding either object, typed either way, can reach
            // its partner.
            DependencyRegistry<IDataCaptureMode>.Add(PlatformImpl, barcodeCapture);
            DependencyRegistry<Core.Capture.IDataCaptureMode>.Add(barcodeCapture, PlatformImpl);

            DependencyRegistry<BarcodeCapture>.Add(PlatformImpl, barcodeCapture);
            DependencyRegistry<Barcode.Capture.BarcodeCapture>.Add(barcodeCapture, PlatformImpl);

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
        /// Yields null both when the native mode has no context and when that native context has no
        /// registered unified wrapper.
        /// </summary>
        public override DataCaptureContext Context => 
            PlatformImpl.Context != null 
            && DependencyRegistry<DataCaptureContext>.TryGet(PlatformImpl.Context, out var context) 
                ? context : null;

        public override PointWithUnit? PointOfInterest
        {
            get
            {
                var nativePoint = PlatformImpl.PointOfInterest;
                // A null native point becomes a null nullable, and assigning null clears the
                // native point, so null round-trips in both directions.
                return nativePoint == null ? (PointWithUnit?)null : nativePoint.FromNative();
            }
            set
            {
                if (value.HasValue)
                {
                    PlatformImpl.PointOfInterest = value.Value.ToNative();
                }
                else
                {
                    PlatformImpl.PointOfInterest = null;
                }
            }
        }

        public override BarcodeCaptureFeedback Feedback
        {
            get
            {
                // Wrappers are cached per native feedback object: the first read wraps and
                // registers it, and later reads return the same instance until the native feedback
                // changes.
                if (!DependencyRegistry<BarcodeCaptureFeedback>.TryGet(PlatformImpl.Feedback,
                    out BarcodeCaptureFeedback feedback) || feedback == null)
                {
                    feedback = new BarcodeCaptureFeedback(
                        new BarcodeCaptureFeedbackImplementation(PlatformImpl.Feedback));
                    DependencyRegistry<BarcodeCaptureFeedback>.Add(PlatformImpl.Feedback,
                        feedback);
                }

                return feedback;
            }
            set
            {
                // Registering the given wrapper under its native feedback makes the next getter
                // read return this exact object rather than a new wrapper.
                var nativeFeedback = ((BarcodeCaptureFeedbackImplementation)value.Current).PlatformImpl;
                PlatformImpl.Feedback = nativeFeedback;
                DependencyRegistry<BarcodeCaptureFeedback>.Add(nativeFeedback, value);
            }
        }

        public override void AddListener(IBarcodeCaptureListener listener)
        {
            // One redirector per unified listener is created and kept in the registry, so adding
            // the same listener again hands PlatformImpl the same native listener object.
            if (!DependencyRegistry<BarcodeCaptureListenerRedirector>.TryGet(listener,
                out BarcodeCaptureListenerRedirector result))
            {
                result = new BarcodeCaptureListenerRedirector(listener);
                DependencyRegistry<BarcodeCaptureListenerRedirector>.Add(listener, result);
            }

            PlatformImpl.AddListener(result);
        }

        public override void RemoveListener(IBarcodeCaptureListener listener)
        {
            // Does nothing for a listener that was never added; the redirector stays registered,
            // so a later AddListener reuses it.
            if (DependencyRegistry<BarcodeCaptureListenerRedirector>.TryGet(listener,
                    out BarcodeCaptureListenerRedirector result)
                && result != null)
            { 
                PlatformImpl.RemoveListener(result);
            }
        }

        /// <summary>
        /// Uses the native settings behind the same cast as the constructor and returns the
        /// platform's task unchanged.
        /// </summary>
        public override Task ApplySettingsAsync(BarcodeCaptureSettings settings)
        {
            return PlatformImpl.ApplySettingsAsync(((BarcodeCaptureSettingsImplementation)settings.Current).PlatformImpl);
        }

        public override event EventHandler<BarcodeCaptureEventArgs> BarcodeScanned
        {
            add
            {
                // The caller's handler is keyed to its converter so that remove can find the
                // delegate actually attached to PlatformImpl.
                DependencyRegistry<EventHandler<Barcode.Capture.BarcodeCaptureEventArgs>>.Add(value, ConvertEvent);
                void ConvertEvent(object sender, Barcode.Capture.BarcodeCaptureEventArgs args)
                {
                    // The sender is replaced by its unified BarcodeCapture when one is registered;
                    // otherwise the native sender is passed through unchanged.
                    DependencyRegistry<BarcodeCapture>.TryGet(sender, out var sourceCapture);

                    // Each event builds a new session wrapper and a new frame data wrapper around
                    // the native objects, while the capture comes from the registry through Get.
                    var eventArgs = new BarcodeCaptureEventArgs(
                        DependencyRegistry<BarcodeCapture>.Get(args.BarcodeCapture),
                        new BarcodeCaptureSession(new BarcodeCaptureSessionImplementation(args.Session)),
                        FrameDataFactory.Create(args.FrameData));

                    value.Invoke(sourceCapture ?? sender, eventArgs);
                }
                PlatformImpl.BarcodeScanned += ConvertEvent;
            }
            remove
            {
                // Removing a handler that was never added finds no converter and leaves the native
                // event untouched.
                if (DependencyRegistry<EventHandler<Barcode.Capture.BarcodeCaptureEventArgs>>
                        .TryGet(value, out var convertedEvent) 
                    && convertedEvent != null)
                {
                    PlatformImpl.BarcodeScanned -= convertedEvent;
                }
            }
        }

        public override event EventHandler<BarcodeCaptureEventArgs> SessionUpdated
        {
            add
            {
                // Same wrapping and lookup pattern as BarcodeScanned, kept in a separate map so
                // one handler can be attached to both events.
                sessionUpdatedHandlers[value] = ConvertEvent;
                void ConvertEvent(object sender, Barcode.Capture.BarcodeCaptureEventArgs args)
                {
                    DependencyRegistry<BarcodeCapture>.TryGet(sender, out var sourceCapture);
                    
                    var eventArgs = new BarcodeCaptureEventArgs(
                        DependencyRegistry<BarcodeCapture>.Get(args.BarcodeCapture),
                        new BarcodeCaptureSession(new BarcodeCaptureSessionImplementation(args.Session)),
                        FrameDataFactory.Create(args.FrameData));

                    value.Invoke(sourceCapture ?? sender, eventArgs);
                }
                PlatformImpl.SessionUpdated += ConvertEvent;
            }
            remove
            {
                if (sessionUpdatedHandlers.TryGetValue(value, out var convertedEvent) && convertedEvent != null)
                {
                    PlatformImpl.SessionUpdated -= convertedEvent;
                }
            }
        }
    }
}
