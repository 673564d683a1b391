/*
 * Defines the members a platform implementation supplies for a capture context: switching the
 * frame source, adding and removing listeners and modes, license info, settings, release, and the
 * events it raises. The DeviceId hook is static, so every context shares one value.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.License.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    /// <summary>
    /// Contract behind DataCaptureContext; the facade forwards every member to it.
    /// </summary>
    internal abstract class DataCaptureContextAbstract
    {
        /// <summary>
        /// Hook behind the static DataCaptureContext.DeviceId; null while no platform sets it.
        /// </summary>
        public static Func<string> DeviceId { get; set; }

        /// <summary>
        /// Returns a Task, so when the switch completes is left to the implementation rather than
        /// fixed by this contract.
        /// </summary>
        public abstract Task SetFrameSourceAsync(IFrameSource frameSource);
        public abstract IFrameSource FrameSource { get; }
        /// <summary>
        /// Listeners come in add and remove pairs, one pair for context listeners and one for frame
        /// listeners.
        /// </summary>
        public abstract void AddListener(IDataCaptureContextListener listener);
        public abstract void RemoveListener(IDataCaptureContextListener listener);
        public abstract void AddFrameListener(IDataCaptureContextFrameListener listener);
        public abstract void RemoveFrameListener(IDataCaptureContextFrameListener listener);
        public abstract void AddMode(IDataCaptureMode mode);
        public abstract void RemoveMode(IDataCaptureMode mode);
        public abstract void RemoveAllModes();
        public abstract LicenseInfo LicenseInfo { get; }
        public abstract void Release();
        public abstract void ApplySettings(DataCaptureContextSettings settings);
        /// <summary>
        /// Besides the listener interfaces, each change is also raised as an event, and each kind
        /// of event has its own argument type.
        /// </summary>
        public abstract event EventHandler<FrameProcessingEventArgs> FrameProcessingFinished;
        public abstract event EventHandler<FrameProcessingEventArgs> FrameProcessingStarted;
        public abstract event EventHandler<FrameSourceChangedEventArgs> FrameSourceChanged;
        public abstract event EventHandler<ModeChangedEventArgs> ModeAdded;
        public abstract event EventHandler<ModeChangedEventArgs> ModeRemoved;
        public abstract event EventHandler<StatusChangedEventArgs> StatusChanged;
    }
}
