/*
 * Callback contract for a frame source. It covers each frame the source outputs, the start and
 * stop of observation, and every change to the source's state.
 */
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Core.Source.Unified
{
    public interface IFrameSourceListener
    {
        void OnFrameOutput(IFrameSource source, IFrameData frame);

        void OnObservationStarted(IFrameSource source);

        void OnObservationStopped(IFrameSource source);

        void OnStateChanged(IFrameSource source, FrameSourceState newState);
    }
}
