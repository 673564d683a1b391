/*
 * Adapts a unified context listener to the platform listener interface. The platform invokes these
 * callbacks with platform objects. Each callback maps the context, and where present the mode,
 * frame source or status, to its unified counterpart before calling the wrapped listener. The
 * context implementation creates one instance per unified listener and caches it, so add and
 * remove reach the platform with the same object.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Core.Common.Unified.Implementation;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Core.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal class DataCaptureContextListenerRedirector : PlatformBase, Core.Capture.IDataCaptureContextListener
    {
        private readonly IDataCaptureContextListener redirector;

        internal DataCaptureContextListenerRedirector(IDataCaptureContextListener listener)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }

        public void OnFrameSourceChanged(Core.Capture.DataCaptureContext dataCaptureContext, Source.IFrameSource frameSource)
        {
            // Uses TryGet rather than Get, so a frame source with no registered wrapper is still
            // reported, carrying the value the lookup leaves behind.
            DependencyRegistry<IFrameSource>.TryGet(frameSource, out var frameSourceUnified);
            redirector.OnFrameSourceChanged(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), frameSourceUnified);
        }

        public void OnModeAdded(Core.Capture.DataCaptureContext dataCaptureContext, Core.Capture.IDataCaptureMode mode)
        {
            // Maps the mode with Get against the registry of unified modes keyed by platform mode.
            redirector.OnModeAdded(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), DependencyRegistry<Unified.IDataCaptureMode>.Get(mode));
        }

        public void OnModeRemoved(Core.Capture.DataCaptureContext dataCaptureContext, Core.Capture.IDataCaptureMode mode)
        {
            redirector.OnModeRemoved(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), DependencyRegistry<Unified.IDataCaptureMode>.Get(mode));
        }

        public void OnObservationStarted(Core.Capture.DataCaptureContext dataCaptureContext)
        {
            redirector.OnObservationStarted(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext));
        }

        public void OnObservationStopped(Core.Capture.DataCaptureContext dataCaptureContext)
        {
            redirector.OnObservationStopped(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext));
        }

        public void OnStatusChanged(Core.Capture.DataCaptureContext dataCaptureContext, Core.Common.ContextStatus status)
        {
            // Wraps the platform status in a new implementation and a new unified status on every
            // call.
            var unifiedStatus = new Common.Unified.ContextStatus(new ContextStatusImplementation(status));
            redirector.OnStatusChanged(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), unifiedStatus);
        }
    }
}
