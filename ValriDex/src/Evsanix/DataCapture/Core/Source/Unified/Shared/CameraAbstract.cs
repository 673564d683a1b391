/*
 * Defines the platform-neutral contract that the public Camera forwards its instance members to
 * through its Current property; CameraImplementation fulfils it against a native camera. It
 * repeats Camera's surface of state, position, listeners, settings, torch and the three events, so
 * the facade can forward calls one to one. It also implements IFrameSource.
 */
using System;
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Core.Source.Unified.Shared
{
    internal abstract class CameraAbstract : IFrameSource
    {
        public abstract FrameSourceState DesiredState { get; }
        public abstract FrameSourceState CurrentState { get; }
        public abstract CameraPosition Position { get; }
        public abstract void AddListener(IFrameSourceListener listener);
        public abstract void RemoveListener(IFrameSourceListener listener);
        public abstract Task<bool> SwitchToDesiredStateAsync(FrameSourceState state);
        public abstract Task ApplySettingsAsync(CameraSettings settings);
        public abstract bool TorchAvailable { get; }
        public abstract TorchState DesiredTorchState { get; set; }
        public abstract void AddTorchListener(ITorchListener listener);
        public abstract void RemoveTorchListener(ITorchListener listener);
        public abstract event EventHandler<FrameOutputEventArgs> FrameOutput;
        public abstract event EventHandler<FrameSourceStateChangedEventArgs> StateChanged;
        public abstract event EventHandler<TorchEventArgs> TorchStateChanged;
    }
}
