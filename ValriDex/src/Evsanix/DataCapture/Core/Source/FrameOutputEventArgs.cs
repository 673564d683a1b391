using System;

namespace Evsanix.DataCapture.Core.Source
{
    /// <summary>
    /// Carries the frame source and the frame it put out.
    /// </summary>
    public class FrameOutputEventArgs : EventArgs
    {
        public IFrameSource Source { get; }

        public global::Evsanix.DataCapture.Core.Data.IFrameData FrameData { get; }

        public FrameOutputEventArgs(IFrameSource source, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
        {
            Source = source;
            FrameData = frameData;
        }
    }
}
