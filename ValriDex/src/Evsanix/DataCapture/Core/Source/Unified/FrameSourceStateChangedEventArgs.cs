/*
 * Carries the unified source and its new state, as built by CameraImplementation from native
 * state-change event arguments.
 */
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public class FrameSourceStateChangedEventArgs : System.EventArgs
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
