/*
 * A public manual selection strategy used as a marker IBarcodeSelectionStrategy; the aimer
 * selection installs one by default. The public constructor checks IsSupported and throws if
 * unsupported, then takes an implementation from the settable static factory. Current exposes that
 * implementation internally and throws if it is null.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelectionManualSelectionStrategy : IBarcodeSelectionStrategy
    {
        internal static Shared.BarcodeSelectionManualSelectionStrategyFactory Factory { get; set; }
            = new Shared.BarcodeSelectionManualSelectionStrategyFactory();

        private readonly BarcodeSelectionManualSelectionStrategyAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public BarcodeSelectionManualSelectionStrategy()
        {
            if (!IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            implementation = Factory.Create(this);
        }

        internal BarcodeSelectionManualSelectionStrategyAbstract Current => implementation ??
            throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
