/*
 * Bridges the unified data capture context to a platform context. It holds one platform context
 * and, at construction, registers the unified and platform contexts against each other. Every
 * unified call becomes a platform call after its arguments are unwrapped. Callbacks travel the
 * other way: redirector objects and delegates map platform contexts, modes, frame sources and
 * frame data back to unified wrappers, then invoke the caller's listener or handler. Each
 * redirector is stored against the caller's listener or handler, so the later remove call can give
 * the platform the same instance it got on add.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Core.Common.Unified.Implementation;
using Evsanix.DataCapture.Core.License.Unified;
using Evsanix.DataCapture.Core.License.Unified.Implementation;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Core.Source.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal class DataCaptureContextImplementation : DataCaptureContextAbstract
    {
        /// <summary>
        /// Set only in the constructors; every member forwards to this instance.
        /// </summary>
        public Core.Capture.DataCaptureContext PlatformImpl { get; private set; }

        /// <summary>
        /// Maps each caller's ModeRemoved handler to the platform delegate made for it. The remove
        /// accessor looks the entry up and deletes it here, while most other events use the shared
        /// registry.
        /// </summary>
        private readonly Dictionary<EventHandler<ModeChangedEventArgs>, EventHandler<Core.Capture.ModeChangedEventArgs>> modeRemovedRedirectors =
            new Dictionary<EventHandler<ModeChangedEventArgs>, EventHandler<Core.Capture.ModeChangedEventArgs>>();

        /// <summary>
        /// Same role as the dictionary above, for FrameProcessingStarted handlers.
        /// </summary>
        private readonly Dictionary<EventHandler<FrameProcessingEventArgs>, EventHandler<Core.Capture.FrameProcessingEventArgs>> frameProcessingStartedRedirectors =
            new Dictionary<EventHandler<FrameProcessingEventArgs>, EventHandler<Core.Capture.FrameProcessingEventArgs>>();

        /// <summary>
        /// Used when the platform context already exists, as when the builder creates it. A null
        /// platform context is rejected before anything is registered.
        /// </summary>
        public DataCaptureContextImplementation(in DataCaptureContext context, in Core.Capture.DataCaptureContext platformContext)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(platformContext, nameof(platformContext));
            // Registering both directions lets platform callbacks, which only see the platform
            // context, find the unified context. It also lets other code reach the platform
            // context from the unified one.
            DependencyRegistry<DataCaptureContext>.Add(PlatformImpl, context);
            DependencyRegistry<Core.Capture.DataCaptureContext>.Add(context, PlatformImpl);
        }

        /// <summary>
        /// Creates the platform context directly from the license key, then registers the same pair
        /// as the other constructor.
        /// </summary>
        public DataCaptureContextImplementation(in DataCaptureContext context, string licenseKey)
        {
            PlatformImpl = Core.Capture.DataCaptureContext.ForLicenseKey(licenseKey, PluginInfo.Forms_FrameworkName);
            DependencyRegistry<DataCaptureContext>.Add(PlatformImpl, context);
            DependencyRegistry<Core.Capture.DataCaptureContext>.Add(context, PlatformImpl);
        }

        /// <summary>
        /// Null clears the platform frame source, and a unified Camera is unwrapped to its platform
        /// camera. Any other source type raises NotSupportedException.
        /// </summary>
        public override async Task SetFrameSourceAsync(IFrameSource frameSource)
        {
            if (frameSource == null)
            {
                // The typed null gives the argument the platform frame source type for this call.
                await PlatformImpl.SetFrameSourceAsync((Core.Source.IFrameSource)null);
            }
            else if (frameSource is Camera unifiedCamera)
            {
                // A Camera whose Current is not a CameraImplementation makes no platform call; the
                // task completes with the frame source unchanged.
                if (unifiedCamera.Current is CameraImplementation impl)
                {
                    await PlatformImpl.SetFrameSourceAsync(impl.PlatformImpl);
                }
            }
            else
            {
                throw new NotSupportedException($"{frameSource.GetType().Name} type is not supported");
            }
        }

        public override void AddListener(IDataCaptureContextListener listener)
        {
            ArgumentValidation.RequireNotNull(listener, nameof(listener));

            // Reuses the redirector cached for this listener, creating and caching one on first
            // use. Repeated adds and the matching remove therefore all pass the platform the same
            // object.
            if (!DependencyRegistry<DataCaptureContextListenerRedirector>.TryGet(listener, out var redirector) || redirector == null)
            {
                redirector = new DataCaptureContextListenerRedirector(listener);
                DependencyRegistry<DataCaptureContextListenerRedirector>.Add(listener, redirector);
            }

            PlatformImpl.AddListener(redirector);
        }

        public override void RemoveListener(IDataCaptureContextListener listener)
        {
            ArgumentValidation.RequireNotNull(listener, nameof(listener));

            // A listener that was never added has no redirector and is ignored. The cached
            // redirector stays registered, so adding the listener again reuses it.
            if (DependencyRegistry<DataCaptureContextListenerRedirector>.TryGet(listener, out var redirector) && redirector != null)
            {
                PlatformImpl.RemoveListener(redirector);
            }
        }

        public override void AddFrameListener(IDataCaptureContextFrameListener listener)
        {
            // Unlike AddListener, this method ignores a null frame listener instead of rejecting
            // it.
            if (listener == null)
            {
                return;
            }

            if (!DependencyRegistry<DataCaptureContextFrameListenerRedirector>.TryGet(listener, out var redirector) || redirector == null)
            {
                redirector = new DataCaptureContextFrameListenerRedirector(listener);
                DependencyRegistry<DataCaptureContextFrameListenerRedirector>.Add(listener, redirector);
            }

            PlatformImpl.AddFrameListener(redirector);

            // On iOS the listener gets an observation-started callback right after registration;
            // on other platforms it gets only what the platform context calls.
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
            {
                redirector.OnObservationStarted(PlatformImpl);
            }
        }

        public override void RemoveFrameListener(IDataCaptureContextFrameListener listener)
        {
            if (listener == null)
            {
                return;
            }

            if (DependencyRegistry<DataCaptureContextFrameListenerRedirector>.TryGet(listener, out var redirector) && redirector != null)
            {
                PlatformImpl.RemoveFrameListener(redirector);

                // Mirrors the iOS branch in AddFrameListener by sending observation-stopped, and
                // does so only when a redirector was found.
                if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                {
                    redirector.OnObservationStopped(PlatformImpl);
                }
            }
        }

        public override void AddMode(IDataCaptureMode mode)
        {
            ArgumentValidation.RequireNotNull(mode, nameof(mode));

            // A mode can be added only if a platform mode was registered for it; otherwise this
            // throws NotSupportedException. RemoveMode below skips unknown modes without error.
            if (DependencyRegistry<Core.Capture.IDataCaptureMode>.TryGet(mode, out var platformMode) && platformMode != null)
            {
                PlatformImpl.AddMode(platformMode);
            }
            else
            {
                throw new NotSupportedException("Unrecognized mode");
            }
        }

        public override void RemoveMode(IDataCaptureMode mode)
        {
            ArgumentValidation.RequireNotNull(mode, nameof(mode));

            if (DependencyRegistry<Core.Capture.IDataCaptureMode>.TryGet(mode, out var platformMode) && platformMode != null)
            {
                PlatformImpl.RemoveMode(platformMode);
            }
        }

        public override void RemoveAllModes()
        {
            PlatformImpl.RemoveAllModes();
        }

        public override void Release()
        {
            PlatformImpl.Release();
        }

        public override void ApplySettings(DataCaptureContextSettings settings)
        {
            ArgumentValidation.RequireNotNull(settings, nameof(settings));
            // Settings whose Current is not the implementation type are accepted but not applied.
            if (settings.Current is DataCaptureContextSettingsImplementation impl)
            {
                PlatformImpl.ApplySettings(impl.PlatformImpl);
            }
        }

        public override IFrameSource FrameSource
        {
            get
            {
                // Maps the platform frame source back to its unified wrapper; when none is
                // registered, the property returns null.
                return DependencyRegistry<Core.Source.Unified.IFrameSource>.TryGet(PlatformImpl.FrameSource, out var source) && source != null ? source : null;
            }
        }

        public override LicenseInfo LicenseInfo
        {
            get
            {
                // Builds a new unified LicenseInfo wrapper on each read; when the platform has no
                // license info, this returns null.
                if (PlatformImpl.LicenseInfo == null)
                {
                    return null;
                }
                else
                {
                    return new LicenseInfo(new LicenseInfoImplementation(PlatformImpl.LicenseInfo));
                }
            }
        }

        public override event EventHandler<FrameProcessingEventArgs> FrameProcessingFinished
        {
            add
            {
                // A lambda makes a new delegate on each add, so that delegate must be stored
                // against the caller's handler. Without that, the remove accessor could not pass
                // the platform the same delegate, and the subscription would stay attached.
                EventHandler<Core.Capture.FrameProcessingEventArgs> redirector = (sender, args) =>
                {
                    // Maps the sender back to its unified context when one is registered;
                    // otherwise the handler receives the raw platform sender through the fallback
                    // below.
                    DependencyRegistry<DataCaptureContext>.TryGet(sender, out var ctx);
                    // The context in the arguments is mapped with Get, and the frame data is
                    // wrapped anew for every event.
                    var eventArgs = new FrameProcessingEventArgs(
                        DependencyRegistry<DataCaptureContext>.Get(args.DataCaptureContext),
                        new Data.Unified.Implementation.FrameDataImplementation(args.FrameData));
                    value(ctx ?? sender, eventArgs);
                };
                DependencyRegistry<EventHandler<Core.Capture.FrameProcessingEventArgs>>.Add(value, redirector);
                PlatformImpl.FrameProcessingFinished += redirector;
            }
            remove
            {
                if (DependencyRegistry<EventHandler<Core.Capture.FrameProcessingEventArgs>>.TryGet(value, out var redirector) && redirector != null)
                {
                    PlatformImpl.FrameProcessingFinished -= redirector;
                }
            }
        }

        public override event EventHandler<FrameProcessingEventArgs> FrameProcessingStarted
        {
            add
            {
                EventHandler<Core.Capture.FrameProcessingEventArgs> redirector = (sender, args) =>
                {
                    DependencyRegistry<DataCaptureContext>.TryGet(sender, out var ctx);
                    var eventArgs = new FrameProcessingEventArgs(
                        DependencyRegistry<DataCaptureContext>.Get(args.DataCaptureContext),
                        new Data.Unified.Implementation.FrameDataImplementation(args.FrameData));
                    value(ctx ?? sender, eventArgs);
                };
                // Indexer assignment means that adding the same handler again replaces the
                // delegate stored for it.
                frameProcessingStartedRedirectors[value] = redirector;
                PlatformImpl.FrameProcessingStarted += redirector;
            }
            remove
            {
                if (frameProcessingStartedRedirectors.TryGetValue(value, out var redirector) && redirector != null)
                {
                    PlatformImpl.FrameProcessingStarted -= redirector;
                    // Unsubscribes first and then drops the entry, so the dictionary holds only
                    // handlers that are still attached.
                    frameProcessingStartedRedirectors.Remove(value);
                }
            }
        }

        public override event EventHandler<FrameSourceChangedEventArgs> FrameSourceChanged
        {
            add
            {
                EventHandler<Core.Capture.FrameSourceChangedEventArgs> redirector = (sender, args) =>
                {
                    DependencyRegistry<DataCaptureContext>.TryGet(sender, out var ctx);
                    // TryGet tolerates a platform frame source with no unified wrapper. The event
                    // still fires, carrying whatever the lookup left in frameSourceUnified.
                    DependencyRegistry<Core.Source.Unified.IFrameSource>.TryGet(args.FrameSource, out var frameSourceUnified);
                    var eventArgs = new FrameSourceChangedEventArgs(DependencyRegistry<DataCaptureContext>.Get(args.DataCaptureContext), frameSourceUnified);
                    value(ctx ?? sender, eventArgs);
                };
                DependencyRegistry<EventHandler<Core.Capture.FrameSourceChangedEventArgs>>.Add(value, redirector);
                PlatformImpl.FrameSourceChanged += redirector;
            }
            remove
            {
                if (DependencyRegistry<EventHandler<Core.Capture.FrameSourceChangedEventArgs>>.TryGet(value, out var redirector) && redirector != null)
                {
                    PlatformImpl.FrameSourceChanged -= redirector;
                }
            }
        }

        public override event EventHandler<ModeChangedEventArgs> ModeAdded
        {
            add
            {
                EventHandler<Core.Capture.ModeChangedEventArgs> redirector = (sender, args) =>
                {
                    DependencyRegistry<DataCaptureContext>.TryGet(sender, out var ctx);
                    // Both the context and the mode are mapped with Get, so each needs its
                    // registered pair here.
                    var eventArgs = new ModeChangedEventArgs(
                        DependencyRegistry<DataCaptureContext>.Get(args.DataCaptureContext),
                        DependencyRegistry<IDataCaptureMode>.Get(args.Mode));
                    value(ctx ?? sender, eventArgs);
                };
                DependencyRegistry<EventHandler<Core.Capture.ModeChangedEventArgs>>.Add(value, redirector);
                PlatformImpl.ModeAdded += redirector;
            }
            remove
            {
                if (DependencyRegistry<EventHandler<Core.Capture.ModeChangedEventArgs>>.TryGet(value, out var redirector) && redirector != null)
                {
                    PlatformImpl.ModeAdded -= redirector;
                }
            }
        }

        public override event EventHandler<ModeChangedEventArgs> ModeRemoved
        {
            add
            {
                EventHandler<Core.Capture.ModeChangedEventArgs> redirector = (sender, args) =>
                {
                    DependencyRegistry<DataCaptureContext>.TryGet(sender, out var ctx);
                    var eventArgs = new ModeChangedEventArgs(
                        DependencyRegistry<DataCaptureContext>.Get(args.DataCaptureContext),
                        DependencyRegistry<IDataCaptureMode>.Get(args.Mode));
                    value(ctx ?? sender, eventArgs);
                };
                // Kept per instance, like frameProcessingStartedRedirectors, instead of in the
                // shared registry.
                modeRemovedRedirectors[value] = redirector;
                PlatformImpl.ModeRemoved += redirector;
            }
            remove
            {
                if (modeRemovedRedirectors.TryGetValue(value, out var redirector) && redirector != null)
                {
                    PlatformImpl.ModeRemoved -= redirector;
                    modeRemovedRedirectors.Remove(value);
                }
            }
        }

        public override event EventHandler<StatusChangedEventArgs> StatusChanged
        {
            add
            {
                EventHandler<Core.Capture.StatusChangedEventArgs> redirector = (sender, args) =>
                {
                    DependencyRegistry<DataCaptureContext>.TryGet(sender, out var ctx);
                    var eventArgs = new StatusChangedEventArgs(
                        DependencyRegistry<DataCaptureContext>.Get(args.DataCaptureContext),
                        new ContextStatus(new ContextStatusImplementation(args.Status)));
                    value(ctx ?? sender, eventArgs);
                };
                DependencyRegistry<EventHandler<Core.Capture.StatusChangedEventArgs>>.Add(value, redirector);
                PlatformImpl.StatusChanged += redirector;
            }
            remove
            {
                if (DependencyRegistry<EventHandler<Core.Capture.StatusChangedEventArgs>>.TryGet(value, out var redirector) && redirector != null)
                {
                    PlatformImpl.StatusChanged -= redirector;
                }
            }
        }
    }
}
