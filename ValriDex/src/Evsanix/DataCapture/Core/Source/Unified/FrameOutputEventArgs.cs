/*
 * Carries the unified source and wrapped frame data that CameraImplementation passes to
 * FrameOutput handlers, both mapped from native event arguments.
 */
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Core.Source.Unified
{
    public class FrameOutputEventArgs : System.EventArgs
    {
        public IFrameSource Source { get; }
        public IFrameData FrameData { get; }
        public FrameOutputEventArgs(IFrameSource source, IFrameData frameData)
        {
            Source = source;
            FrameData = frameData;
        }
    }
}
