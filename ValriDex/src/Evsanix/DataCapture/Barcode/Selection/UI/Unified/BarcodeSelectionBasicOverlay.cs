using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Selection.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using Xamarin.Forms;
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

        internal BarcodeSelectionBasicOverlay(BarcodeSelection barcodeSelection)
        {
            implementation = Factory.Create(barcodeSelection, this);
        }

        internal BarcodeSelectionBasicOverlay(BarcodeSelection barcodeSelection, DataCaptureView view)
        {
            implementation = Factory.Create(barcodeSelection, view, this);
        }

        internal BarcodeSelectionBasicOverlay(BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlayStyle style)
        {
            // The same style is given as current and previous, so every unset brush gets its default.
            implementation = Factory.Create(barcodeSelection, view, style, style, this);
        }

        public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new BarcodeSelectionBasicOverlay(barcodeSelection.RequireNotNull(nameof(barcodeSelection)));
        }

        public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection, DataCaptureView view)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new BarcodeSelectionBasicOverlay(barcodeSelection.RequireNotNull(nameof(barcodeSelection)), view);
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

        public static Brush DefaultTrackedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultBrush(BarcodeSelectionBasicOverlayAbstract.DefaultTrackedBrushForStyle, style);
        public static Brush DefaultAimedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultBrush(BarcodeSelectionBasicOverlayAbstract.DefaultAimedBrushForStyle, style);
        public static Brush DefaultSelectedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultBrush(BarcodeSelectionBasicOverlayAbstract.DefaultSelectedBrushForStyle, style);
        public static Brush DefaultSelectingBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultBrush(BarcodeSelectionBasicOverlayAbstract.DefaultSelectingBrushForStyle, style);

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

        public bool ShouldShowScanAreaGuides { get => Current.ShouldShowScanAreaGuides; set => Current.ShouldShowScanAreaGuides = value; }

        public bool ShouldShowHints { get => Current.ShouldShowHints; set => Current.ShouldShowHints = value; }

        public IViewfinder Viewfinder => Current.Viewfinder;

        public Color FrozenBackgroundColor { get => Current.FrozenBackgroundColor; set => Current.FrozenBackgroundColor = value; }

        public void ClearSelectedBarcodeBrushes() => Current.ClearSelectedBarcodeBrushes();
        public void SetTextForSelectOrDoubleTapToFreezeHint(string text) => Current.SetTextForSelectOrDoubleTapToFreezeHint(text);
        public void SetTextForTapToSelectHint(string text) => Current.SetTextForTapToSelectHint(text);
        public void SetTextForDoubleTapToUnfreezeHint(string text) => Current.SetTextForDoubleTapToUnfreezeHint(text);
        public void SetTextForTapAnywhereToSelectHint(string text) => Current.SetTextForTapAnywhereToSelectHint(text);
        public void SetTextForAimToSelectAutoHint(string text) => Current.SetTextForAimToSelectAutoHint(text);

        public void SetAimedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider)
            => Current.SetAimedBarcodeBrushProvider(brushProvider);

        public void SetTrackedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider)
            => Current.SetTrackedBarcodeBrushProvider(brushProvider);

        private static Brush DefaultBrush(System.Func<BarcodeSelectionBasicOverlayStyle, Brush> defaultBrushForStyle, BarcodeSelectionBasicOverlayStyle style)
        {
            if (!IsSupported || defaultBrushForStyle == null)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return defaultBrushForStyle(style);
        }

        internal BarcodeSelectionBasicOverlayAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
