using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    /// <summary>
    /// Listener of a context: its frame source, its modes, the start and end of observation and
    /// its status.
    /// </summary>
    public interface IDataCaptureContextListener
    {
        void OnFrameSourceChanged(DataCaptureContext dataCaptureContext, IFrameSource frameSource);

        void OnModeAdded(DataCaptureContext dataCaptureContext, IDataCaptureMode mode);

        void OnModeRemoved(DataCaptureContext dataCaptureContext, IDataCaptureMode mode);

        void OnObservationStarted(DataCaptureContext dataCaptureContext);

        void OnObservationStopped(DataCaptureContext dataCaptureContext);

        void OnStatusChanged(DataCaptureContext dataCaptureContext, ContextStatus contextStatus);
    }
}
