/*
 * Creates a platform manual selection strategy and registers it both ways with the given unified
 * strategy. The aimer selection's SelectionStrategy property depends on this to map between the
 * unified object and this platform object in either direction.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Native = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionManualSelectionStrategy;
using INative = Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionStrategy;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation
{
    internal class BarcodeSelectionManualSelectionStrategyImplementation : BarcodeSelectionManualSelectionStrategyAbstract
    {
        public Native PlatformImpl { get; private set; }

        public BarcodeSelectionManualSelectionStrategyImplementation(BarcodeSelectionManualSelectionStrategy barcodeSelectionManualSelectionStrategy) {
            PlatformImpl = new Native();

            DependencyRegistry<IBarcodeSelectionStrategy>.
                Add(PlatformImpl, barcodeSelectionManualSelectionStrategy);
            DependencyRegistry<INative>.
                Add(barcodeSelectionManualSelectionStrategy, PlatformImpl);
        }
    }
}
