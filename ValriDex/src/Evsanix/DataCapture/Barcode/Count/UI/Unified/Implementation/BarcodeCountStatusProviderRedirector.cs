/*
 * Receives platform status requests and forwards them to a unified IBarcodeCountStatusProvider.
 * OnStatusRequested turns each platform tracked barcode into its unified form. It also wraps the
 * platform callback in BarcodeCountStatusProviderCallbackImplementation, so the unified provider's
 * answer reaches the platform through that wrapper.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation
{
    internal class BarcodeCountStatusProviderRedirector : PlatformBase, global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountStatusProvider
    {
        private IBarcodeCountStatusProvider redirector;

        #region Construction

        public BarcodeCountStatusProviderRedirector(IBarcodeCountStatusProvider redirector)
        {
            this.redirector = ArgumentValidation.RequireNotNull(redirector, nameof(redirector));
        }

        #endregion

        #region IBarcodeCountStatusProvider implementation

        public void OnStatusRequested(IList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> barcodes, BarcodeCountStatusProviderCallback providerCallback)
        {
            // ToList runs every conversion before the provider is called and keeps the input
            // order; an empty list gives an empty list.
            var unifiedBarcodes = barcodes.Select(i => ConvertToUnified(i)).ToList();
            redirector.OnStatusRequested(unifiedBarcodes, new BarcodeCountStatusProviderCallbackImplementation(providerCallback));
        }

        /// <summary>
        /// Reuses a unified barcode already registered for this native one, so a registered barcode
        /// maps to the same object on each call; otherwise TrackedBarcodeFactory builds one.
        /// </summary>
        private static TrackedBarcode ConvertToUnified(global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode nativeTrackedBarcode)
        {
            if (DependencyRegistry<TrackedBarcode>.TryGet(nativeTrackedBarcode, out var unifiedTrackedBarcode))
            {
                return unifiedTrackedBarcode;
            }
            else
            {
                return TrackedBarcodeFactory.Create(nativeTrackedBarcode);
            }
        }

        #endregion
    }
}
