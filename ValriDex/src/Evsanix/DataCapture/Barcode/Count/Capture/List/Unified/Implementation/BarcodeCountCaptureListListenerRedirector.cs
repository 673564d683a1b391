/*
 * Adapts the platform capture-list listener interface to the unified listener by translating each
 * callback's arguments before forwarding them. Platform lists are turned back into their unified
 * wrappers through the registry entries added when the list was built. Session callbacks wrap the
 * platform session in a fresh unified session object on every call, while observation callbacks
 * pass only the mapped list.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Native = Evsanix.DataCapture.Barcode.Count.Capture.List;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Implementation
{
    internal class BarcodeCountCaptureListListenerRedirector : PlatformBase, Native.IBarcodeCountCaptureListListener
    {
        private readonly IBarcodeCountCaptureListListener redirector;

        public BarcodeCountCaptureListListenerRedirector(IBarcodeCountCaptureListListener listener)
        {
            // The unified listener is required; a null listener is rejected when the redirector is
            // built.
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }

        public void OnCaptureListSessionUpdated(Native.BarcodeCountCaptureList list, Native.BarcodeCountCaptureListSession session)
        {
            // A new wrapper is built per update, so the same platform session reported twice
            // arrives as two distinct unified session objects.
            var captureListSession = new BarcodeCountCaptureListSession(
                new BarcodeCountCaptureListSessionImplementation(session));
            redirector.OnCaptureListSessionUpdated(
                DependencyRegistry<BarcodeCountCaptureList>.Get(list),
                captureListSession);
        }

        public void OnCaptureListCompleted(Native.BarcodeCountCaptureList list, Native.BarcodeCountCaptureListSession session)
        {
            var captureListSession = new BarcodeCountCaptureListSession(
                new BarcodeCountCaptureListSessionImplementation(session));
            redirector.OnCaptureListCompleted(
                DependencyRegistry<BarcodeCountCaptureList>.Get(list),
                captureListSession);
        }

        /// <summary>
        /// Observation callbacks carry no session, only the list mapped back through the registry.
        /// </summary>
        public void OnObservationStarted(Native.BarcodeCountCaptureList list)
        {
            redirector.OnObservationStarted(DependencyRegistry<BarcodeCountCaptureList>.Get(list));
        }

        public void OnObservationStopped(Native.BarcodeCountCaptureList list)
        {
            redirector.OnObservationStopped(DependencyRegistry<BarcodeCountCaptureList>.Get(list));
        }
    }
}
