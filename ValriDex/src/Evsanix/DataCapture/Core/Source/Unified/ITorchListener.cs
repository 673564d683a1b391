/*
 * Callback contract that receives the torch state whenever it changes.
 */
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public interface ITorchListener
    {
        void OnTorchStateChanged(TorchState state);
    }
}
