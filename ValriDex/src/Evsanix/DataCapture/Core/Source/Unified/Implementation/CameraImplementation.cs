/*
 * Backs the unified Camera with a native camera object and translates between the two type
 * families in both directions. Each constructor obtains a native camera and, if there is one,
 * records it in DependencyRegistry<IFrameSource> against the unified Camera. Native callbacks and
 * event arguments that carry the native source can then be mapped back to that Camera. Listener
 * and event registrations are wrapped in redirectors or wrapper delegates, stored in
 * DependencyRegistry and keyed by the caller's object. Removal looks up that same wrapper, so a
 * registration must be added before its removal can reach the native camera. States, positions and
 * torch states are converted with ToNative and FromNative.
 */
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Source.Unified.Shared;
using NativeCamera = Evsanix.DataCapture.Core.Source.Camera;

namespace Evsanix.DataCapture.Core.Source.Unified.Implementation
{
    internal class CameraImplementation : CameraAbstract
    {
        /// <summary>
        /// Null when no native camera was available; the members below pass it through
        /// ArgumentValidation.RequireNotNull, and the event accessors skip their work instead.
        /// </summary>
        public NativeCamera PlatformImpl { get; private set; }

        public CameraImplementation(in Camera camera)
        {
            PlatformImpl = NativeCamera.GetDefaultCamera();
            if (PlatformImpl != null)
            {
                DependencyRegistry<IFrameSource>.Add(PlatformImpl, camera);
            }
        }

        /// <summary>
        /// A null settings argument, or settings whose Current is not a
        /// CameraSettingsImplementation, leaves PlatformImpl null, so no native camera is obtained.
        /// </summary>
        public CameraImplementation(in Camera camera, CameraSettings settings)
        {
            if (settings?.Current is CameraSettingsImplementation cameraSettingsImplementation)
            {
                PlatformImpl = NativeCamera.GetDefaultCamera(cameraSettingsImplementation.PlatformImpl);
                if (PlatformImpl != null)
                {
                    DependencyRegistry<IFrameSource>.Add(PlatformImpl, camera);
                }
            }
        }

        /// <summary>
        /// The position is converted with ToNative before the native lookup; a null result leaves
        /// the camera unregistered.
        /// </summary>
        public CameraImplementation(in Camera camera, CameraPosition position)
        {
            PlatformImpl = NativeCamera.GetCamera(position.ToNative());
            if (PlatformImpl != null)
            {
                DependencyRegistry<IFrameSource>.Add(PlatformImpl, camera);
            }
        }
        
        /// <summary>
        /// Each read queries the native camera again and converts the native value with FromNative;
        /// nothing is cached here.
        /// </summary>
        public override FrameSourceState DesiredState => ArgumentValidation.RequireNotNull(PlatformImpl).DesiredState.FromNative();
        public override FrameSourceState CurrentState => ArgumentValidation.RequireNotNull(PlatformImpl).CurrentState.FromNative();
        public override CameraPosition Position => ArgumentValidation.RequireNotNull(PlatformImpl).Position.FromNative();
        public override bool TorchAvailable => ArgumentValidation.RequireNotNull(PlatformImpl).TorchAvailable;
        public override TorchState DesiredTorchState
        {
            get => ArgumentValidation.RequireNotNull(PlatformImpl).DesiredTorchState.FromNative();
            set => ArgumentValidation.RequireNotNull(PlatformImpl).DesiredTorchState = value.ToNative();
        }

        /// <summary>
        /// A null listener is ignored. Each listener gets one FrameSourceListenerRedirector, which
        /// is kept in DependencyRegistry and reused when the same listener is added again.
        /// RemoveListener can then hand the native camera the same object it was given.
        /// </summary>
        public override void AddListener(IFrameSourceListener listener)
        {
            if (listener == null)
            {
                return;
            }

            if (DependencyRegistry<FrameSourceListenerRedirector>.TryGet(listener, out var redirector) && redirector != null)
            {
                ArgumentValidation.RequireNotNull(PlatformImpl).AddListener(redirector);
                return;
            }
            
            // On first registration the redirector is stored before it is attached, so the mapping
            // exists for a later removal.
            redirector = new FrameSourceListenerRedirector(listener);
            DependencyRegistry<FrameSourceListenerRedirector>.Add(listener, redirector);
            ArgumentValidation.RequireNotNull(PlatformImpl).AddListener(redirector);
        }

        /// <summary>
        /// Same reuse scheme as AddListener, but with no null check here; the public Camera passes
        /// the listener through ArgumentValidation.RequireNotNull before calling.
        /// </summary>
        public override void AddTorchListener(ITorchListener listener)
        {
            if (DependencyRegistry<TorchListenerRedirector>.TryGet(listener, out var redirector) && redirector != null)
            {
                ArgumentValidation.RequireNotNull(PlatformImpl).AddTorchListener(redirector);
                return;
            }

            redirector = new TorchListenerRedirector(listener);
            DependencyRegistry<TorchListenerRedirector>.Add(listener, redirector);
            ArgumentValidation.RequireNotNull(PlatformImpl).AddTorchListener(redirector);
        }

        /// <summary>
        /// Only settings backed by CameraSettingsImplementation reach the native camera; any other
        /// implementation completes without applying anything.
        /// </summary>
        public override async Task ApplySettingsAsync(CameraSettings settings)
        {
            if (settings.Current is CameraSettingsImplementation cameraSettingsImplementation)
            {
                await ArgumentValidation.RequireNotNull(PlatformImpl).ApplySettingsAsync(cameraSettingsImplementation.PlatformImpl);
            }
        }

        /// <summary>
        /// A null listener is ignored. The redirector is looked up with Get and stays in the
        /// registry, so a later AddListener reuses it.
        /// </summary>
        public override void RemoveListener(IFrameSourceListener listener)
        {
            if (listener == null)
            {
                return;
            }
            
            ArgumentValidation.RequireNotNull(PlatformImpl).RemoveListener(DependencyRegistry<FrameSourceListenerRedirector>.Get(listener));
        }

        /// <summary>
        /// Looks up the redirector created by AddTorchListener; unlike RemoveListener, there is no
        /// null guard here.
        /// </summary>
        public override void RemoveTorchListener(ITorchListener listener)
        {
            ArgumentValidation.RequireNotNull(PlatformImpl).RemoveTorchListener(DependencyRegistry<TorchListenerRedirector>.Get(listener));
        }

        /// <summary>
        /// The unified state is converted to the native one, and the native result is returned
        /// unchanged.
        /// </summary>
        public override async Task<bool> SwitchToDesiredStateAsync(FrameSourceState state)
        {
            return await ArgumentValidation.RequireNotNull(PlatformImpl).SwitchToDesiredStateAsync(state.ToNative());
        }

        /// <summary>
        /// The caller's handler is the registry key for a wrapper delegate subscribed to the native
        /// event. The native event holds only the wrapper, so removal must fetch that same wrapper.
        /// </summary>
        public override event System.EventHandler<FrameOutputEventArgs> FrameOutput
        {
            add
            {
                if (PlatformImpl != null)
                {
                    DependencyRegistry<System.EventHandler<Evsanix.DataCapture.Core.Source.FrameOutputEventArgs>>.Add(value,
                        (sender, args) =>
                        {
                            // The sender becomes the Camera found for it in
                            // DependencyRegistry<Camera>, or stays the native sender if there is
                            // none. The source in the arguments is mapped through
                            // DependencyRegistry<IFrameSource>, and the frame data is wrapped in
                            // FrameDataImplementation.
                            DependencyRegistry<Camera>.TryGet(sender, out var camera);
                            value.Invoke(camera ?? sender, new FrameOutputEventArgs(DependencyRegistry<IFrameSource>.Get(args.Source), new FrameDataImplementation(args.FrameData)));
                        });
                    PlatformImpl.FrameOutput += DependencyRegistry<System.EventHandler<Evsanix.DataCapture.Core.Source.FrameOutputEventArgs>>.Get(value);
                }
            }
            remove
            {
                // With no stored wrapper (the handler was never added, or there is no native
                // camera), removal does nothing.
                if (PlatformImpl != null &&
                    DependencyRegistry<System.EventHandler<Evsanix.DataCapture.Core.Source.FrameOutputEventArgs>>.TryGet(
                        value, out var redirector) && redirector != null)
                {
                    PlatformImpl.FrameOutput -= redirector;
                }
            }
        }

        /// <summary>
        /// Same wrapper scheme as FrameOutput; the new state is converted with FromNative before
        /// the handler sees it.
        /// </summary>
        public override event System.EventHandler<FrameSourceStateChangedEventArgs> StateChanged
        {
            add
            {
                if (PlatformImpl != null)
                {
                    DependencyRegistry<System.EventHandler<Evsanix.DataCapture.Core.Source.FrameSourceStateChangedEventArgs>>.Add(value,
                        (sender, args) =>
                        {
                            DependencyRegistry<Camera>.TryGet(sender, out var camera);
                            value.Invoke(camera ?? sender, new FrameSourceStateChangedEventArgs(DependencyRegistry<IFrameSource>.Get(args.Source), args.NewState.FromNative()));
                        });
                    PlatformImpl.StateChanged += DependencyRegistry<System.EventHandler<Evsanix.DataCapture.Core.Source.FrameSourceStateChangedEventArgs>>.Get(value);
                }
            }
            remove
            {
                if (PlatformImpl != null &&
                    DependencyRegistry<System.EventHandler<Evsanix.DataCapture.Core.Source.FrameSourceStateChangedEventArgs>>.TryGet(
                        value, out var redirector) && redirector != null)
                {
                    PlatformImpl.StateChanged -= redirector;
                }
            }
        }

        /// <summary>
        /// Same wrapper scheme again; only the torch state is converted, and the arguments carry no
        /// source.
        /// </summary>
        public override event System.EventHandler<TorchEventArgs> TorchStateChanged
        {
            add
            {
                if (PlatformImpl != null)
                {
                    DependencyRegistry<System.EventHandler<Evsanix.DataCapture.Core.Source.TorchEventArgs>>.Add(value,
                        (sender, args) =>
                        {
                            DependencyRegistry<Camera>.TryGet(sender, out var camera);
                            value.Invoke(camera ?? sender, new TorchEventArgs(args.State.FromNative()));
                        });
                    PlatformImpl.TorchStateChanged += DependencyRegistry<System.EventHandler<Evsanix.DataCapture.Core.Source.TorchEventArgs>>.Get(value);
                }
            }
            remove
            {
                if (PlatformImpl != null &&
                    DependencyRegistry<System.EventHandler<Evsanix.DataCapture.Core.Source.TorchEventArgs>>.TryGet(
                        value, out var redirector) && redirector != null)
                {
                    PlatformImpl.TorchStateChanged -= redirector;
                }
            }
        }
    }
}
