/*
 * Builds the platform capture list behind a unified capture list and records the two objects as a
 * pair in the dependency registry. The listener is adapted to the platform interface through a
 * redirector that is reused per listener, and target barcodes are unwrapped to their platform
 * objects. The registry entries let callbacks map platform lists back to the wrapper.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Implementation
{
    internal class BarcodeCountCaptureListImplementation : BarcodeCountCaptureListAbstract
    {
        public Barcode.Count.Capture.List.BarcodeCountCaptureList PlatformImpl { get; private set; }

        public BarcodeCountCaptureListImplementation(IBarcodeCountCaptureListListener listener, 
                                                     IList<TargetBarcode> targetBarcodes, 
                                                     BarcodeCountCaptureList captureList)
        {
            // Looking up the redirector first means one listener keeps a single redirector across
            // several lists.
            if (!DependencyRegistry<BarcodeCountCaptureListListenerRedirector>.TryGet(listener, out var redirector))
            {
                redirector = new BarcodeCountCaptureListListenerRedirector(listener);
                DependencyRegistry<BarcodeCountCaptureListListenerRedirector>.Add(listener, redirector);
            }

            // Each target's Current must be a TargetBarcodeImplementation; any other type makes
            // the cast throw.
            var platformTargetBarcodes = targetBarcodes.Select(i => ((Implementation.TargetBarcodeImplementation)i.Current).PlatformImpl).ToList();
            PlatformImpl = Barcode.Count.Capture.List.BarcodeCountCaptureList.Create(redirector, platformTargetBarcodes);
            
            // Registered in both directions; the redirector uses this first entry to find the
            // wrapper from a platform list.
            DependencyRegistry<BarcodeCountCaptureList>.Add(PlatformImpl, captureList);
            DependencyRegistry<Barcode.Count.Capture.List.BarcodeCountCaptureList>.Add(captureList, PlatformImpl);
        }
    }
}
