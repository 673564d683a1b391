using System;

namespace Evsanix.DataCapture.Core.Source
{
    /// <summary>
    /// Carries the torch state the camera switched to.
    /// </summary>
    public class TorchEventArgs : EventArgs
    {
        public TorchState State { get; }

        public TorchEventArgs(TorchState state)
        {
            State = state;
        }
    }
}
