/*
 * Exposes a capture context as a thin public shell over a DataCaptureContextAbstract that does the
 * real work. An instance is built in one of two ways: from a license key, where the static Factory
 * creates the implementation, or from a builder whose Build receives this wrapper. The public
 * entry points ForLicenseKey and Builder first test IsSupported and throw when it is false. After
 * construction, every instance member forwards to Current, including the add and remove accessors
 * of each event. Listeners, modes, the frame source and event handlers are therefore held by the
 * implementation, not here. The four EventArgs classes pair the raising context with the frame
 * data, frame source, mode or status being reported.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Core.License.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    using System;
    using System.Threading.Tasks;

    public class DataCaptureContext
    {
        /// <summary>
        /// Set once in a constructor and never replaced. It is the target of every forwarded call,
        /// and when it is null Current throws instead of forwarding.
        /// </summary>
        private readonly DataCaptureContextAbstract implementation;

        /// <summary>
        /// The wrapper passes itself to the factory, so the implementation built there is tied to
        /// this public object. The key is checked with RequireNotNull before the factory sees it.
        /// </summary>
        internal DataCaptureContext(string licenseKey)
        {
            implementation = Factory.Create(this, licenseKey.RequireNotNull(nameof(licenseKey)));
        }

        /// <summary>
        /// Used on the builder path. The builder's Build is handed this wrapper and returns the
        /// implementation to keep.
        /// </summary>
        internal DataCaptureContext(DataCaptureContextBuilderAbstract builder)
        {
            implementation = builder.Build(this);
        }

        /// <summary>
        /// Reads the static Factory on every access, so replacing Factory changes the answer for
        /// later calls.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        public static DataCaptureContext ForLicenseKey(string licenseKey)
        {
            // Guards construction, so an unsupported setup throws before any context or
            // implementation is created.
            if (!DataCaptureContext.IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new DataCaptureContext(licenseKey);
        }

        public static DataCaptureContextBuilder Builder(string licenseKey)
        {
            // Same guard as ForLicenseKey. The builder's own constructor then creates its
            // implementation through DataCaptureContextBuilder.Factory.
            if (!DataCaptureContext.IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new DataCaptureContextBuilder(licenseKey);
        }

        /// <summary>
        /// DeviceId comes from a static delegate on DataCaptureContextAbstract. If that delegate is
        /// unset or returns null, the getter throws the reference-assembly exception instead of
        /// returning null.
        /// </summary>
        public static string DeviceId => DataCaptureContextAbstract.DeviceId?.Invoke() ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        public Task SetFrameSourceAsync(IFrameSource frameSource)
        {
            // Returns the implementation's task as is, so callers await the implementation's own
            // work and observe its exceptions.
            return Current.SetFrameSourceAsync(frameSource);
        }

        public IFrameSource FrameSource => Current.FrameSource;

        public void AddListener(IDataCaptureContextListener listener)
        {
            Current.AddListener(listener.RequireNotNull(nameof(listener)));
        }

        public void RemoveListener(IDataCaptureContextListener listener)
        {
            Current.RemoveListener(listener.RequireNotNull(nameof(listener)));
        }

        public void AddFrameListener(IDataCaptureContextFrameListener listener)
        {
            Current.AddFrameListener(listener);
        }

        public void RemoveFrameListener(IDataCaptureContextFrameListener listener)
        {
            Current.RemoveFrameListener(listener);
        }

        public void AddMode(IDataCaptureMode mode)
        {
            Current.AddMode(mode.RequireNotNull(nameof(mode)));
        }

        public void RemoveMode(IDataCaptureMode mode)
        {
            Current.RemoveMode(mode.RequireNotNull(nameof(mode)));
        }

        public void RemoveAllModes()
        {
            Current.RemoveAllModes();
        }

        public LicenseInfo LicenseInfo => Current.LicenseInfo;

        /// <summary>
        /// Forwards the release to the implementation. This wrapper keeps its reference afterwards,
        /// so later calls still reach the same implementation.
        /// </summary>
        public void Release()
        {
            Current.Release();
        }

        public void ApplySettings(DataCaptureContextSettings settings)
        {
            Current.ApplySettings(settings.RequireNotNull(nameof(settings)));
        }

        /// <summary>
        /// Handlers attach to the implementation's event, so the implementation decides when the
        /// event fires and what sender it passes. Removal must go through a context wrapping the
        /// same implementation to reach that handler list.
        /// </summary>
        public event EventHandler<FrameProcessingEventArgs> FrameProcessingFinished
        {
            add => Current.FrameProcessingFinished += value;
            remove => Current.FrameProcessingFinished -= value;
        }

        public event EventHandler<FrameProcessingEventArgs> FrameProcessingStarted
        {
            add => Current.FrameProcessingStarted += value;
            remove => Current.FrameProcessingStarted -= value;
        }

        public event EventHandler<FrameSourceChangedEventArgs> FrameSourceChanged
        {
            add => Current.FrameSourceChanged += value;
            remove => Current.FrameSourceChanged -= value;
        }

        public event EventHandler<ModeChangedEventArgs> ModeAdded
        {
            add => Current.ModeAdded += value;
            remove => Current.ModeAdded -= value;
        }

        public event EventHandler<ModeChangedEventArgs> ModeRemoved
        {
            add => Current.ModeRemoved += value;
            remove => Current.ModeRemoved -= value;
        }

        public event EventHandler<StatusChangedEventArgs> StatusChanged
        {
            add => Current.StatusChanged += value;
            remove => Current.StatusChanged -= value;
        }

        /// <summary>
        /// Single gateway for all instance members. It returns the stored implementation, or throws
        /// the reference-assembly exception when none was created.
        /// </summary>
        internal DataCaptureContextAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Shared by every context in the process. Code inside the assembly can replace it, which
        /// affects IsSupported and every context created afterwards.
        /// </summary>
        internal static DataCaptureContextFactory Factory { get; set; } = new DataCaptureContextFactory();
    }

    /// <summary>
    /// Carries the context that processed a frame together with that frame's data. Both values are
    /// stored exactly as given.
    /// </summary>
    public class FrameProcessingEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }
        public IFrameData FrameData { get; }

        public FrameProcessingEventArgs(DataCaptureContext dataCaptureContext, IFrameData frameData)
        {
            this.DataCaptureContext = dataCaptureContext;
            this.FrameData = frameData;
        }
    }

    public class FrameSourceChangedEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }
        public IFrameSource FrameSource { get; }

        public FrameSourceChangedEventArgs(DataCaptureContext dataCaptureContext, IFrameSource frameSource)
        {
            this.DataCaptureContext = dataCaptureContext;
            this.FrameSource = frameSource;
        }
    }

    public class ModeChangedEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }
        public IDataCaptureMode Mode { get; }

        public ModeChangedEventArgs(DataCaptureContext dataCaptureContext, IDataCaptureMode mode)
        {
            this.DataCaptureContext = dataCaptureContext;
            this.Mode = mode;
        }
    }

    public class StatusChangedEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }
        public ContextStatus Status { get; }

        public StatusChangedEventArgs(DataCaptureContext dataCaptureContext, ContextStatus status)
        {
            this.DataCaptureContext = dataCaptureContext;
            this.Status = status;
        }
    }
}
