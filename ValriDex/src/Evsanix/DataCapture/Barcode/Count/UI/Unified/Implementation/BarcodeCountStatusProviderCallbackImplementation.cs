/*
 * Lets unified code hand a status result back to the platform callback it was given. The platform
 * callback is stored once at construction. OnStatusReady then finds which result wrapper arrived,
 * treats its Current as the matching Implementation class, and passes that object's PlatformImpl
 * to the platform callback.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation
{
    internal class BarcodeCountStatusProviderCallbackImplementation : PlatformBase, 
        IBarcodeCountStatusProviderCallback
    {
        public BarcodeCountStatusProviderCallback PlatformImpl { get; private set; }

        public BarcodeCountStatusProviderCallbackImplementation(BarcodeCountStatusProviderCallback nativeInstance)
        {
            // A null callback is rejected here, so OnStatusReady can call PlatformImpl without
            // checking it.
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public void OnStatusReady(IBarcodeCountStatusResult statusResult)
        {
            // Each case expects Current to be the matching Implementation class and throws
            // InvalidCastException otherwise; a result that matches none of the three cases makes
            // no call at all.
            switch (statusResult)
            {
                case BarcodeCountStatusResultAbort abortResult:
                    {
                        PlatformImpl.OnStatusReady(((BarcodeCountStatusResultAbortImplementation)abortResult.Current).PlatformImpl);
                        break;
                    }
                case BarcodeCountStatusResultError errorResult:
                    {
                        PlatformImpl.OnStatusReady(((BarcodeCountStatusResultErrorImplementation)errorResult.Current).PlatformImpl);
                        break;
                    }
                case BarcodeCountStatusResultSuccess successResult:
                    {
                        PlatformImpl.OnStatusReady(((BarcodeCountStatusResultSuccessImplementation)successResult.Current).PlatformImpl);
                        break;
                    }
            }
        }
    }
}
