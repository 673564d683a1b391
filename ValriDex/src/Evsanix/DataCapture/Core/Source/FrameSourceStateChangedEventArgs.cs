using System;

namespace Evsanix.DataCapture.Core.Source
{
    /// <summary>
    /// Carries the frame source and the state it changed to.
    /// </summary>
    public class FrameSourceStateChangedEventArgs : EventArgs
    {
        public IFrameSource Source { get; }

        public FrameSourceState NewState { get; }

        public FrameSourceStateChangedEventArgs(IFrameSource source, FrameSourceState newState)
        {
            Source = source;
            NewState = newState;
        }
    }
}
