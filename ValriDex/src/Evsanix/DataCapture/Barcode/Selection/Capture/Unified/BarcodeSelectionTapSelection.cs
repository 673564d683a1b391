/*
 * A public tap selection type whose freeze and tap behaviors are held by an implementation from a
 * settable static factory. The parameterless constructor leaves the behaviors to the
 * implementation's defaults. The other constructor passes both behaviors to the factory, with this
 * wrapper last. Neither constructor sets anything else, and the Create overloads check IsSupported
 * before constructing.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelectionTapSelection : IBarcodeSelectionType
    {
        internal static BarcodeSelectionTapSelectionFactory Factory { get; set; } =
            new BarcodeSelectionTapSelectionFactory();

        private readonly BarcodeSelectionTapSelectionAbstract implementation;

        internal BarcodeSelectionTapSelection()
        {
            implementation = Factory.Create(this);
        }

        internal BarcodeSelectionTapSelection(BarcodeSelectionFreezeBehavior freezeBehavior,
            BarcodeSelectionTapBehavior tapBehavior)
        {
            implementation = Factory.Create(freezeBehavior, tapBehavior, this);
        }

        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeSelectionTapSelection Create()
        {
            if (!IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new BarcodeSelectionTapSelection();
        }

        public static BarcodeSelectionTapSelection Create(BarcodeSelectionFreezeBehavior freezeBehavior,
            BarcodeSelectionTapBehavior tapBehavior)
        {
            if (!IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new BarcodeSelectionTapSelection(freezeBehavior, tapBehavior);
        }
        /// <summary>
        /// Both behavior properties forward straight to Current without checking IsSupported, so an
        /// unsupported build throws only when Current is reached.
        /// </summary>
        public BarcodeSelectionFreezeBehavior FreezeBehavior
        {
            get => Current.FreezeBehavior;
            set => Current.FreezeBehavior = value;
        }

        public BarcodeSelectionTapBehavior TapBehavior
        {
            get => Current.TapBehavior;
            set => Current.TapBehavior = value;
        }

        internal BarcodeSelectionTapSelectionAbstract Current => implementation ??
            throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
