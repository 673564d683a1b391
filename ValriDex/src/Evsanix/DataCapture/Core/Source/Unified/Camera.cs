using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Source.Unified.Shared;

namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// Data model representing the camera device.
    /// </summary>
    /// <remarks>
    /// Use GetDefaultCamera() to retrieve an instance.
    /// The instance is connected to a native counterpart that is used to control the camera's settings.
    /// Frames are passed to the registered listeners and to the <see cref="FrameOutput"/> event.
    /// The camera is switched off by calling SwitchToDesiredStateAsync(FrameSourceState.Off).
    /// </remarks>
    public class Camera : IFrameSource
    {
        /// <summary>
        /// Null when the factory could not produce a native camera; every member then goes through
        /// Current, which throws instead of failing with a null reference.
        /// </summary>
        private readonly CameraAbstract implementation;

        internal Camera()
        {
            // The factory receives this wrapper so the implementation can map native callbacks
            // back to this instance.
            implementation = Factory.Create(this);
        }

        internal Camera(CameraSettings settings)
        {
            implementation = Factory.Create(this, settings);
        }

        internal Camera(CameraPosition position)
        {
            implementation = Factory.Create(this, position);
        }

        /// <summary>
        /// Check if the camera is supported on the device.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Retrieve the desired state, valid after calls to switchToDesiredState.
        /// </summary>
        public FrameSourceState DesiredState => Current.DesiredState;

        /// <summary>
        /// Gets the current state of the frame source.
        /// </summary>
        public FrameSourceState CurrentState => Current.CurrentState;

        /// <summary>
        /// The position of the camera.
        /// </summary>
        public CameraPosition Position => Current.Position;

        /// <summary>
        /// Add a listener for observing the state.
        /// </summary>
        /// <param name="listener">A <see cref="IFrameSourceListener"/> implementation.</param>
        public void AddListener(IFrameSourceListener listener)
        {
            Current.AddListener(listener);
        }

        /// <summary>
        /// Remove a listener for observing the state.
        /// </summary>
        /// <param name="listener">A previously added <see cref="IFrameSourceListener"/> implementation.</param>
        public void RemoveListener(IFrameSourceListener listener)
        {
            Current.RemoveListener(listener);
        }

        /// <summary>
        /// Asynchronously change the frame source's state.
        /// </summary>
        /// <param name="state">The desired state.</param>
        /// <remarks>
        /// The method call initiates a state change of the frame source but does not wait for the state
        /// change to finalize before returning. This is up to the object implementing
        /// <see cref="IFrameSource"/>. The return value of the method is used to
        /// determine if switching the state of the frame source was successful at the point of the method call.
        /// </remarks>
        /// <returns>true if the state was switched successfully, false if not.</returns>
        public Task<bool> SwitchToDesiredStateAsync(FrameSourceState state)
        {
            return Current.SwitchToDesiredStateAsync(state);
        }

        /// <summary>
        /// Retrieve the device's default camera.
        /// </summary>
        /// <returns>A new instance of a camera on capable devices, null otherwise.</returns>
        public static Camera GetDefaultCamera()
        {
            // On platforms without support this throws rather than returning null, so null only
            // means a supported platform had no camera to give.
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
           
            // The constructor never throws on a missing native camera; the null implementation is
            // detected here and turned into a null result.
            var camera = new Camera();
            return camera.implementation == null ? null : camera;
        }

        /// <summary>
        /// Retrieve the device's default camera with custom settings.
        /// </summary>
        /// <param name="settings">The <see cref="CameraSettings"/> object holding the settings to override.</param>
        /// <returns>A new instance of a camera on capable devices, null otherwise.</returns>
        public static Camera GetDefaultCamera(CameraSettings settings)
        {
            // Same rule as the parameterless overload: unsupported platform throws, missing device
            // returns null.
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            // Settings that are null or not backed by the platform implementation leave the
            // implementation without a native camera, so null is returned.
            var camera = new Camera(settings);
            return camera.implementation == null
                ? null
                : camera;
        }

        /// <summary>
        /// Retrieve the camera object that has the specified camera position.
        /// </summary>
        /// <param name="position">The position of the camera (<see cref="CameraPosition.WorldFacing" /> or <see cref="CameraPosition.UserFacing" />).</param>
        /// <returns>A new instance of a camera on capable devices, null otherwise.</returns>
        public static Camera GetCamera(CameraPosition position)
        {
            // Same rule as GetDefaultCamera: unsupported platform throws, missing device returns
            // null.
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            var camera = new Camera(position);
            return camera.implementation == null
                ? null
                : camera;
        }

        /// <summary>
        /// Asynchronously applies the given settings to the current frame source and,
        /// if the frame source is running, immediately applies them.
        /// </summary>
        /// <param name="settings">Settings to apply.</param>
        public Task ApplySettingsAsync(CameraSettings settings)
        {
            // Null settings are rejected here, before the implementation dereferences them.
            return Current.ApplySettingsAsync(ArgumentValidation.RequireNotNull(settings));
        }

        /// <summary>
        /// Gets a value indicating whether the camera is able to switch on its torch.
        /// </summary>
        public bool TorchAvailable => Current.TorchAvailable;

        /// <summary>
        /// Gets or sets the desired torch state of the camera.
        /// </summary>
        public TorchState DesiredTorchState
        {
            get => Current.DesiredTorchState;
            set => Current.DesiredTorchState = value;
        }

        /// <summary>
        /// Adds a listener to the camera torch state changes.
        /// </summary>
        /// <param name="listener">An instance of <see cref="ITorchListener"/>.</param>
        public void AddTorchListener(ITorchListener listener)
        {
            // Torch listeners are null-checked here, while frame source listeners are passed
            // through and ignored downstream when null.
            Current.AddTorchListener(ArgumentValidation.RequireNotNull(listener));
        }

        /// <summary>
        /// Removes a previously added listener.
        /// </summary>
        /// <param name="listener">An instance of <see cref="ITorchListener"/>.</param>
        public void RemoveTorchListener(ITorchListener listener)
        {
            Current.RemoveTorchListener(ArgumentValidation.RequireNotNull(listener));
        }

        /// <summary>
        /// Fires when a frame is available.
        /// </summary>
        /// <remarks>
        /// The event is fired when the camera acquired a new frame.
        /// The frame data holds the camera's image and meta data up until this point in time.
        /// </remarks>
        public event System.EventHandler<FrameOutputEventArgs> FrameOutput
        {
            // The handler is wrapped and registered on the native camera, so the same delegate
            // instance must be passed to remove it.
            add => Current.FrameOutput += value;
            remove => Current.FrameOutput -= value;
        }

        /// <summary>
        /// Fires when the state of the frame source changes.
        /// </summary>
        public event System.EventHandler<FrameSourceStateChangedEventArgs> StateChanged
        {
            add => Current.StateChanged += value;
            remove => Current.StateChanged -= value;
        }

        /// <summary>
        /// Fires when the camera torch is switched on or off.
        /// </summary>
        public event System.EventHandler<TorchEventArgs> TorchStateChanged
        {
            add => Current.TorchStateChanged += value;
            remove => Current.TorchStateChanged -= value;
        }

        /// <summary>
        /// Single access point for the implementation; throws when no native counterpart was
        /// created.
        /// </summary>
        internal CameraAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Settable so another factory can be swapped in; it must be set before any camera is
        /// created, because each instance keeps the implementation it was built with.
        /// </summary>
        internal static CameraFactory Factory { get; set; } = new CameraFactory();
    }
}
