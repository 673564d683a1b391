/*
 * Carries the torch state, already converted from native, for TorchStateChanged handlers.
 */
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public class TorchEventArgs : System.EventArgs
    {
        public TorchState State { get; }

        public TorchEventArgs(TorchState state)
        {
            State = state;
        }
    }
}
