/*
 * Adapts a unified ITorchListener to the native torch listener interface, converting each native
 * torch state with FromNative before forwarding it.
 */
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Source.Unified.Implementation
{
    internal class TorchListenerRedirector : PlatformBase, Evsanix.DataCapture.Core.Source.ITorchListener
    {
        private ITorchListener redirector;

        internal TorchListenerRedirector(ITorchListener listener)
        {
            // The listener is stored without a null check.
            redirector = listener;
        }
        
        public void OnTorchStateChanged(Evsanix.DataCapture.Core.Source.TorchState state)
        {
            redirector.OnTorchStateChanged(state.FromNative());
        }
    }
}
