/*
 * Adapts a shared tracking listener to the native Java listener interface so that it can be
 * registered with the native mode. Each native callback is forwarded with three conversions: the
 * native mode is mapped back to its shared BarcodeTracking, the native session is wrapped in new
 * shared session objects, and the frame data is wrapped for the length of the call.
 */
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Source.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation
{
    // Required to subscribe to java listeners
    internal class BarcodeTrackingListenerRedirector : PlatformBase, Barcode.Tracking.Capture.IBarcodeTrackingListener
    {
        private readonly IBarcodeTrackingListener redirector;

        public BarcodeTrackingListenerRedirector(IBarcodeTrackingListener listener)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }

        public void OnSessionUpdated(Barcode.Tracking.Capture.BarcodeTracking barcodeTracking,
            Barcode.Tracking.Capture.BarcodeTrackingSession session, Core.Data.IFrameData frameData)
        {
            // The frame data wrapper is disposed when the listener returns.
            using (var platformFrameData = FrameDataFactory.Create(frameData))
            {
                // Get relies on the mapping that BarcodeTrackingImplementation makes when it
                // creates the native mode. A new session wrapper is built for every callback.
                redirector.OnSessionUpdated(DependencyRegistry<BarcodeTracking>.Get(barcodeTracking),
                    new BarcodeTrackingSession(new BarcodeTrackingSessionImplementation(session)),
                    platformFrameData);
            }
        }
    }
}
