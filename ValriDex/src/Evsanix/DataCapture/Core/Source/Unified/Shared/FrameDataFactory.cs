/*
 * Wraps a native frame data object in the unified FrameDataImplementation, creating a new wrapper
 * per call.
 */
namespace Evsanix.DataCapture.Core.Source.Unified.Shared
{
    public static class FrameDataFactory
    {
        public static Data.Unified.IFrameData Create(Data.IFrameData frameData)
        {
            return new Evsanix.DataCapture.Core.Data.Unified.Implementation.FrameDataImplementation(frameData);
        }
    }
}
