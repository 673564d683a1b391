/*
 * Adapts the native barcode-count listener callbacks to .NET handlers. Each scan or session-update
 * callback is wrapped in a BarcodeCountEventArgs and raised with the BarcodeCount given at
 * construction as the sender. Observation start and stop are ignored, and IsEmpty reports whether
 * any handler is attached.
 */
using System;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Object = Java.Lang.Object;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Image;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    internal class BarcodeCountListenerImplementor : Object, IBarcodeCountListener
    {
        /// <summary>
        /// Used as the sender of every raised handler in place of the barcodeCount argument of the
        /// callback; a null value is rejected when the object is built.
        /// </summary>
        private readonly BarcodeCount sender;

        public BarcodeCountListenerImplementor(BarcodeCount sender)
        {
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public EventHandler<BarcodeCountEventArgs> OnScanHandler;

        public void OnScan(BarcodeCount barcodeCount, BarcodeCountSession session, IFrameData frameData)
        {
            OnScanHandler?.Invoke(sender, new BarcodeCountEventArgs(barcodeCount, session, frameData));
        }

        public EventHandler<BarcodeCountEventArgs> OnSessionUpdatedHandler;

        public void OnSessionUpdated(BarcodeCount barcodeCount, BarcodeCountSession session, IFrameData frameData)
        {
            OnSessionUpdatedHandler?.Invoke(sender, new BarcodeCountEventArgs(barcodeCount, session, frameData));
        }

        public void OnObservationStarted(BarcodeCount barcodeCount)
        {
            // No-op
        }

        public void OnObservationStopped(BarcodeCount barcodeCount)
        {
            // No-op
        }

        /// <summary>
        /// Returns true only when both handler fields are null. The argument is dereferenced
        /// directly, so it must not be null.
        /// </summary>
        public static bool IsEmpty(BarcodeCountListenerImplementor value)
        {
            return value.OnScanHandler == null &&
                   value.OnSessionUpdatedHandler == null;
        }
    }
}
