/*
 * A public auto selection strategy with no members apart from the IBarcodeSelectionStrategy marker
 * role. Its public constructor checks IsSupported and throws when unsupported; otherwise it asks
 * the settable static factory for an implementation and passes this wrapper. Current exposes that
 * implementation internally and throws if it is null.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelectionAutoSelectionStrategy : IBarcodeSelectionStrategy
    {
        internal static Shared.BarcodeSelectionAutoSelectionStrategyFactory Factory { get; set; }
            = new Shared.BarcodeSelectionAutoSelectionStrategyFactory();

        private readonly BarcodeSelectionAutoSelectionStrategyAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public BarcodeSelectionAutoSelectionStrategy()
        {
            if (!IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            implementation = Factory.Create(this);
        }

        internal BarcodeSelectionAutoSelectionStrategyAbstract Current => implementation ??
            throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
