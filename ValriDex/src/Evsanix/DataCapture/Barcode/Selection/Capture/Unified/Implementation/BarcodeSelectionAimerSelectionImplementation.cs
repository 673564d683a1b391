/*
 * Wraps a platform aimer-selection object and links it both ways with its unified counterpart in
 * DependencyRegistry, so either side can be looked up from the other. Both constructors register
 * the pair in the same way. The only difference is whether the platform object starts with a
 * converted aimer behavior or with its own defaults.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Native = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionAimerSelection;
using INative = Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionType;
using INativeStrategy = Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionStrategy;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation
{
    internal class BarcodeSelectionAimerSelectionImplementation : BarcodeSelectionAimerSelectionAbstract
    {
        public Native PlatformImpl { get; private set; }

        public BarcodeSelectionAimerSelectionImplementation(BarcodeSelectionAimerSelection barcodeSelectionAimerSelection) {
            PlatformImpl = Native.Create();

            DependencyRegistry<IBarcodeSelectionType>.Add(PlatformImpl, barcodeSelectionAimerSelection);
            DependencyRegistry<INative>.Add(barcodeSelectionAimerSelection, PlatformImpl);
        }

        public BarcodeSelectionAimerSelectionImplementation(BarcodeSelectionAimerSelection barcodeSelectionAimerSelection,
            BarcodeSelectionAimerBehavior aimerBehavior) {
            PlatformImpl = Native.Create(aimerBehavior.ToNative());

            DependencyRegistry<IBarcodeSelectionType>.Add(PlatformImpl, barcodeSelectionAimerSelection);
            DependencyRegistry<INative>.Add(barcodeSelectionAimerSelection, PlatformImpl);
        }
        
        public override IBarcodeSelectionStrategy SelectionStrategy
        {
            // Both accessors translate through the registry instead of wrapping a new object. This
            // depends on the strategy having registered itself when it was constructed, which the
            // auto and manual strategy implementations do.
            get => DependencyRegistry<IBarcodeSelectionStrategy>.Get(PlatformImpl.SelectionStrategy);
            set => PlatformImpl.SelectionStrategy = DependencyRegistry<INativeStrategy>.Get(value);
        }

        public override BarcodeSelectionAimerBehavior AimerBehavior
        {
            // The behavior is converted on every read and write, so no copy of it is kept on this
            // side.
            get => PlatformImpl.AimerBehavior.FromNative();
            set => PlatformImpl.AimerBehavior = value.ToNative();
        }
    }
}
