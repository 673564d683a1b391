/*
 * Sets out the unified BarcodeCountView surface. It covers flags for which buttons, hints and
 * guides show, and brushes for recognized, unrecognized and not-in-list barcodes. It also covers
 * accessibility and content description strings and the hint and exit button texts. Beyond those,
 * it holds toolbar settings, a listener, a status provider, filter highlight settings and three
 * button-tap events. Default brushes are static delegates, so one assignment serves every view.
 */
using Evsanix.DataCapture.Barcode.Count.UI;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Core.Additions;
using System;
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared
{
    internal abstract class BarcodeCountViewAbstract
    {
        public abstract bool ShouldShowUserGuidanceView { get; set; }

        public abstract bool ShouldShowListButton { get; set; }

        public abstract bool ShouldShowExitButton { get; set; }

        public abstract bool ShouldShowShutterButton { get; set; }

        public abstract bool ShouldShowHints { get; set; }

        public abstract bool ShouldShowClearHighlightsButton { get; set; }

        public abstract bool ShouldShowSingleScanButton { get; set; }

        public abstract bool ShouldShowStatusModeButton { get; set; }

        public abstract bool ShouldShowFloatingShutterButton { get; set; }

        public abstract bool ShouldShowToolbar { get; set; }

        public abstract bool ShouldShowScanAreaGuides { get; set; }

        public abstract bool ShouldShowListProgressBar { get; set; }

        public abstract Brush RecognizedBrush { get; set; }
        /// <summary>
        /// Static and settable, so it is null until some code assigns it, and one assignment is
        /// shared by every view.
        /// </summary>
        public static Func<Brush> DefaultRecognizedBrush { get; set; }

        public abstract Brush UnrecognizedBrush { get; set; }
        /// <summary>
        /// Follows the same static rules as DefaultRecognizedBrush.
        /// </summary>
        public static Func<Brush> DefaultUnrecognizedBrush { get; set; }

        public abstract Brush NotInListBrush { get; set; }
        /// <summary>
        /// Also static and null until assigned, like the other two default brush delegates.
        /// </summary>
        public static Func<Brush> DefaultNotInListBrush { get; set; }

        public abstract IBarcodeFilterHighlightSettings FilterSettings { get; set; }

        /// <summary>
        /// BarcodeCountViewListenerRedirector shows how such a listener receives platform calls,
        /// with the view and barcodes already converted to unified form.
        /// </summary>
        public abstract IBarcodeCountViewListener Listener { get; set; }

        public abstract BarcodeCountViewStyle Style { get; set; }

        public abstract string ListButtonAccessibilityLabel { get; set; }

        public abstract string ExitButtonAccessibilityLabel { get; set; }

        public abstract string ShutterButtonAccessibilityLabel { get; set; }

        public abstract string FloatingShutterButtonAccessibilityLabel { get; set; }

        public abstract string SingleScanButtonAccessibilityLabel { get; set; }

        public abstract string ClearHighlightsButtonAccessibilityLabel { get; set; }

        public abstract string StatusModeButtonAccessibilityLabel { get; set; }

        public abstract string StatusModeButtonAccessibilityHint { get; set; }
        
        public abstract string StatusModeButtonContentDescription { get; set; }

        public abstract string ListButtonAccessibilityHint { get; set; }

        public abstract string ExitButtonAccessibilityHint { get; set; }

        public abstract string ShutterButtonAccessibilityHint { get; set; }

        public abstract string FloatingShutterButtonAccessibilityHint { get; set; }

        public abstract string ClearHighlightsButtonAccessibilityHint { get; set; }

        public abstract string SingleScanButtonAccessibilityHint { get; set; }

        public abstract string ClearHighlightsButtonText { get; set; }

        public abstract string ListButtonContentDescription { get; set; }
        public abstract string ExitButtonContentDescription { get; set; }
        public abstract string ShutterButtonContentDescription { get; set; }
        public abstract string ClearHighlightsButtonContentDescription { get; set; }
        public abstract string SingleScanButtonContentDescription { get; set; }
        public abstract string FloatingShutterButtonContentDescription { get; set; }
        public abstract string TextForUnrecognizedBarcodesDetectedHint { get; set; }
        public abstract string TextForTapShutterToScanHint { get; set; }
        public abstract string TextForScanningHint { get; set; }
        public abstract string TextForMoveCloserAndRescanHint { get; set; }
        public abstract string TextForMoveFurtherAndRescanHint { get; set; }
        public abstract string ExitButtonText { get; set; }

        /// <summary>
        /// Takes the unified toolbar settings type; on the Implementation side its values live in a
        /// platform BarcodeCountToolbarSettings.
        /// </summary>
        public abstract void SetToolbarSettings(BarcodeCountToolbarSettings settings);

        public abstract void ClearHighlights();

        /// <summary>
        /// A unified provider of this type is what BarcodeCountStatusProviderRedirector wraps to
        /// answer platform status requests.
        /// </summary>
        public abstract void SetStatusProvider(IBarcodeCountStatusProvider provider);

        /// <summary>
        /// Exit, list and single scan taps are raised as events; the listener interface has no
        /// methods for them.
        /// </summary>
        public abstract event EventHandler<ExitButtonTappedEventArgs> ExitButtonTapped;
        public abstract event EventHandler<ListButtonTappedEventArgs> ListButtonTapped;
        public abstract event EventHandler<SingleScanButtonTappedEventArgs> SingleScanButtonTapped;
    }
}
