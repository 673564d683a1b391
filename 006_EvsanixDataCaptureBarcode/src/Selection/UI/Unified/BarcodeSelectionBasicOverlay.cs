using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Selection.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Unified
{
    /// <summary>
    /// Overlay that draws the codes of a barcode selection over a DataCaptureView. The four brushes
    /// are kept here too, since the implementation fills them with its style's defaults while it is
    /// being made.
    /// </summary>
    public class BarcodeSelectionBasicOverlay : IDataCaptureOverlay
    {
        internal static BarcodeSelectionBasicOverlayFactory Factory { get; set; } = new BarcodeSelectionBasicOverlayFactory();

        public static bool IsSupported => Factory.IsSupported;

        private readonly BarcodeSelectionBasicOverlayAbstract implementation;

        private Brush trackedBrush, aimedBrush, selectedBrush, selectingBrush;

        internal BarcodeSelectionBasicOverlay(BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlayStyle style)
        {
            // The same style is given as current and previous, so every unset brush gets its default.
            implementation = Factory.Create(barcodeSelection, view, style, style, this);
        }

        /// <summary>
        /// A null view makes the overlay without adding it to a view.
        /// </summary>
        public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlayStyle style)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new BarcodeSelectionBasicOverlay(barcodeSelection.RequireNotNull(nameof(barcodeSelection)), view, style);
        }

        /// <summary>
        /// Until the implementation exists a brush is only kept here; after that it is set on it too.
        /// </summary>
        public Brush TrackedBrush
        {
            get => trackedBrush;
            set { if (implementation != null) { implementation.TrackedBrush = value; } trackedBrush = value; }
        }

        public Brush AimedBrush
        {
            get => aimedBrush;
            set { if (implementation != null) { implementation.AimedBrush = value; } aimedBrush = value; }
        }

        public Brush SelectedBrush
        {
            get => selectedBrush;
            set { if (implementation != null) { implementation.SelectedBrush = value; } selectedBrush = value; }
        }

        public Brush SelectingBrush
        {
            get => selectingBrush;
            set { if (implementation != null) { implementation.SelectingBrush = value; } selectingBrush = value; }
        }

        public void SetTrackedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider)
            => Current.SetTrackedBarcodeBrushProvider(brushProvider);

        internal BarcodeSelectionBasicOverlayAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
