/*
 * A public selection type for aimer-based selection that forwards its two properties to an
 * implementation made by a settable static factory. Both constructors install a new manual
 * selection strategy as the default, but only when the factory returned an implementation. Without
 * that guard the assignment would reach Current and throw. The Create overloads check IsSupported
 * first, and the behavior overload passes the aimer behavior to the factory along with this
 * wrapper.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelectionAimerSelection : IBarcodeSelectionType
    {
        internal static BarcodeSelectionAimerSelectionFactory Factory { get; set; } = new BarcodeSelectionAimerSelectionFactory();
        
        private readonly BarcodeSelectionAimerSelectionAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        internal BarcodeSelectionAimerSelection()
        {
            implementation = Factory.Create(this);
            if (implementation != null) {
                // Assigned through the public setter, so it is validated as well. The manual
                // strategy's own constructor throws if its factory is unsupported, which makes
                // construction here fail in that case too.
                SelectionStrategy = new BarcodeSelectionManualSelectionStrategy();
            }
        }

        internal BarcodeSelectionAimerSelection(BarcodeSelectionAimerBehavior aimerBehavior)
        {
            implementation = Factory.Create(this, aimerBehavior);
            if (implementation != null) {
                SelectionStrategy = new BarcodeSelectionManualSelectionStrategy();
            }
        }

        public static BarcodeSelectionAimerSelection Create()
        {
            if (!IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new BarcodeSelectionAimerSelection();
        }

        public static BarcodeSelectionAimerSelection Create(BarcodeSelectionAimerBehavior aimerBehavior)
        {
            if (!IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new BarcodeSelectionAimerSelection(aimerBehavior);
        }

        public IBarcodeSelectionStrategy SelectionStrategy
        {
            get => Current.SelectionStrategy;
            set
            {
                // Both the IsSupported check and RequireNotNull run before the value reaches the
                // implementation. A caller can therefore replace the default strategy but cannot
                // clear it.
                if (!IsSupported) {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                Current.SelectionStrategy = ArgumentValidation.RequireNotNull(value);
            }
        }

        public BarcodeSelectionAimerBehavior AimerBehavior
        {
            get => Current.AimerBehavior;
            set => Current.AimerBehavior = value;
        }

        internal BarcodeSelectionAimerSelectionAbstract Current => implementation ??
            throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
