/*
 * Forwards native barcode capture listener callbacks to a unified IBarcodeCaptureListener,
 * translating each argument on the way. Native capture objects are mapped back to the unified
 * BarcodeCapture registered for them, and each session and frame is wrapped anew for every
 * callback.
 */
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Source.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Implementation
{
    // Required to subscribe to java listeners
    internal class BarcodeCaptureListenerRedirector : PlatformBase, Barcode.Capture.IBarcodeCaptureListener
    {   
        /// <summary>
        /// The unified listener that receives the translated calls; the constructor rejects null.
        /// </summary>
        private readonly IBarcodeCaptureListener redirector;

        public BarcodeCaptureListenerRedirector(IBarcodeCaptureListener listener)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }

        public void OnBarcodeScanned(Barcode.Capture.BarcodeCapture barcodeCapture,
            Barcode.Capture.BarcodeCaptureSession session, Core.Data.IFrameData frameData)
        {
            // The frame data wrapper is disposed as soon as the listener returns, so a listener
            // must not keep it beyond the callback.
            using (var platformFrameData = FrameDataFactory.Create(frameData))
            {
                var platformSession = new BarcodeCaptureSession(new BarcodeCaptureSessionImplementation(session));
                // Get is used here, so the native capture must already have a unified counterpart
                // registered, as BarcodeCaptureImplementation's constructor sets up.
                redirector.OnBarcodeScanned(DependencyRegistry<BarcodeCapture>.Get(barcodeCapture),
                    platformSession,
                    platformFrameData);
            }
        }

        public void OnSessionUpdated(Barcode.Capture.BarcodeCapture barcodeCapture,
            Barcode.Capture.BarcodeCaptureSession session, Core.Data.IFrameData frameData)
        {
            // Same disposal rule as for scanned barcodes: the frame wrapper lives only for this
            // call.
            using (var platformFrameData = FrameDataFactory.Create(frameData))
            {
                var platformSession = new BarcodeCaptureSession(new BarcodeCaptureSessionImplementation(session));
                redirector.OnSessionUpdated(DependencyRegistry<BarcodeCapture>.Get(barcodeCapture),
                    platformSession,
                    platformFrameData);
            }
        }

        /// <summary>
        /// Observation callbacks carry only the capture, which is mapped back the same way.
        /// </summary>
        public void OnObservationStarted(Barcode.Capture.BarcodeCapture barcodeCapture)
        {
            redirector.OnObservationStarted(
                DependencyRegistry<BarcodeCapture>.Get(barcodeCapture));
        }

        public void OnObservationStopped(Barcode.Capture.BarcodeCapture barcodeCapture)
        {
            redirector.OnObservationStopped(
                DependencyRegistry<BarcodeCapture>.Get(barcodeCapture));
        }
    }
}
