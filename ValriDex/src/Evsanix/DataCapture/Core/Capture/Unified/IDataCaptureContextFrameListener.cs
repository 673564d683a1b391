/*
 * Declares the callbacks a DataCaptureContext makes to a listener: one pair around each frame it
 * processes, given that frame's IFrameData, and one pair when observation starts and stops.
 */
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    /// <summary>
    /// Listener of the frames a context processes.
    /// </summary>
    public interface IDataCaptureContextFrameListener
    {
        void OnFrameProcessingStarted(DataCaptureContext dataCaptureContext, IFrameData frameData);

        void OnFrameProcessingFinished(DataCaptureContext dataCaptureContext, IFrameData frameData);

        void OnObservationStarted(DataCaptureContext dataCaptureContext);

        void OnObservationStopped(DataCaptureContext dataCaptureContext);
    }
}
