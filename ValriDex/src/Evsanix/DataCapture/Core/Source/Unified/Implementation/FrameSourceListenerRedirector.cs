/*
 * Adapts a unified IFrameSourceListener to the native listener interface so that it can be
 * attached to a native camera. Each native callback is forwarded to the wrapped listener after the
 * native source is mapped to its unified counterpart through DependencyRegistry<IFrameSource>.
 * That entry was made when the camera was created. CameraImplementation creates one redirector per
 * listener and reuses it.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Source.Unified.Implementation
{
    internal class FrameSourceListenerRedirector : PlatformBase, Evsanix.DataCapture.Core.Source.IFrameSourceListener
    {
        private readonly IFrameSourceListener redirector;
        
        internal FrameSourceListenerRedirector(IFrameSourceListener listener)
        {
            redirector = ArgumentValidation.RequireNotNull(listener);
        }
        
        public void OnFrameOutput(Evsanix.DataCapture.Core.Source.IFrameSource source, Evsanix.DataCapture.Core.Data.IFrameData frame)
        {
            // Each frame gets a new FrameDataImplementation wrapper around the native frame before
            // the listener sees it.
            IFrameData frameData = new FrameDataImplementation(frame);
            redirector.OnFrameOutput(DependencyRegistry<IFrameSource>.Get(source), frameData);
        }

        public void OnObservationStarted(Evsanix.DataCapture.Core.Source.IFrameSource source)
        {
            redirector.OnObservationStarted(DependencyRegistry<IFrameSource>.Get(source));
        }

        public void OnObservationStopped(Evsanix.DataCapture.Core.Source.IFrameSource source)
        {
            redirector.OnObservationStopped(DependencyRegistry<IFrameSource>.Get(source));
        }

        public void OnStateChanged(Evsanix.DataCapture.Core.Source.IFrameSource source, Evsanix.DataCapture.Core.Source.FrameSourceState newState)
        {
            // The native state is converted with FromNative.
            redirector.OnStateChanged(DependencyRegistry<IFrameSource>.Get(source), newState.FromNative());
        }
    }
}
