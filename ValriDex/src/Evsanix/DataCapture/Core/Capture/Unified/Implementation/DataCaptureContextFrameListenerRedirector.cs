/*
 * Adapts a unified frame listener to the platform frame-listener interface. The platform calls
 * these methods, and each one maps the platform context back to its registered unified context,
 * wraps any frame data in a unified frame object, and forwards the call. The context
 * implementation caches one instance per unified listener, so the same object is added and removed
 * on the platform.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal class DataCaptureContextFrameListenerRedirector : PlatformBase, Core.Capture.IDataCaptureContextFrameListener
    {
        private readonly IDataCaptureContextFrameListener redirector;

        public DataCaptureContextFrameListenerRedirector(IDataCaptureContextFrameListener listener)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }

        public void OnFrameProcessingFinished(Core.Capture.DataCaptureContext dataCaptureContext, Core.Data.IFrameData frame)
        {
            // A new frame wrapper is made for every callback; nothing keeps frame wrappers between
            // frames.
            Data.Unified.IFrameData unifiedFrame = new FrameDataImplementation(frame);
            // Get depends on the pair that the context implementation's constructor registered for
            // this platform context.
            redirector.OnFrameProcessingFinished(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), unifiedFrame);
        }

        public void OnFrameProcessingStarted(Core.Capture.DataCaptureContext dataCaptureContext, Core.Data.IFrameData frame)
        {
            Data.Unified.IFrameData unifiedFrame = new FrameDataImplementation(frame);
            redirector.OnFrameProcessingStarted(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), unifiedFrame);
        }

        public void OnObservationStarted(Core.Capture.DataCaptureContext dataCaptureContext)
        {
            redirector.OnObservationStarted(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext));
        }

        public void OnObservationStopped(Core.Capture.DataCaptureContext dataCaptureContext)
        {
            redirector.OnObservationStopped(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext));
        }
    }
}
