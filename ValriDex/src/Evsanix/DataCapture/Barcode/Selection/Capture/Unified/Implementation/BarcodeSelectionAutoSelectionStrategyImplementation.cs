/*
 * Creates a platform auto selection strategy and registers it both ways with the unified strategy
 * passed in. That registration lets the aimer selection's SelectionStrategy property turn a
 * unified strategy into this platform object and back again.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Native = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionAutoSelectionStrategy;
using INative = Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionStrategy;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation
{
    internal class BarcodeSelectionAutoSelectionStrategyImplementation : BarcodeSelectionAutoSelectionStrategyAbstract
    {
        public Native PlatformImpl { get; private set; }

        public BarcodeSelectionAutoSelectionStrategyImplementation(BarcodeSelectionAutoSelectionStrategy barcodeSelectionManualSelectionStrategy) {
            PlatformImpl = new Native();

            DependencyRegistry<IBarcodeSelectionStrategy>.
                Add(PlatformImpl, barcodeSelectionManualSelectionStrategy);
            DependencyRegistry<INative>.
                Add(barcodeSelectionManualSelectionStrategy, PlatformImpl);
        }
    }
}
