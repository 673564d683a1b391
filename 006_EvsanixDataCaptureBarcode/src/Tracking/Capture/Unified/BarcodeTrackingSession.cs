using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    /// <summary>
    /// Public wrapper around the platform session of one tracking frame.
    /// </summary>
    public class BarcodeTrackingSession
    {
        private readonly BarcodeTrackingSessionAbstract implementation;

        internal BarcodeTrackingSession(BarcodeTrackingSessionAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        internal BarcodeTrackingSessionAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
