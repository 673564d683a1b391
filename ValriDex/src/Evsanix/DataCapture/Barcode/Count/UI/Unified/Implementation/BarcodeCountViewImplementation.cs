/*
 * Backs the unified barcode-count view on Android by forwarding properties, methods and events to
 * a native view created in the constructor. DependencyRegistry maps objects in both directions
 * between the unified and native sides, so getters can hand back the caller's own brush, listener
 * or filter settings instead of a new wrapper, and event removal can find the native handler built
 * when the event was added. The renderer creates this object, installs the native view, and then
 * calls OnInitialize, which pushes the unified view's settings into the native view and signals
 * that the view is ready.
 */
using Android.Content;
using Evsanix.DataCapture.Barcode.Count.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Unified;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation
{
    class BarcodeCountViewImplementation : BarcodeCountViewAbstract
    {
        public global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView PlatformImpl { get; private set; }
        
        /// <summary>
        /// The unified view this object backs; the event adapters pass it as sender and wrap it in
        /// the event args, so subscribers see the unified view rather than the native one.
        /// </summary>
        private BarcodeCountView Owner;
        
        public BarcodeCountViewImplementation(Context context, DataCaptureContext dataCaptureContext, Capture.Unified.BarcodeCount barcodeCount, BarcodeCountView view)
        {
            // The native view must be built from native objects, so the native context registered
            // for the unified one is looked up first.
            var dataCaptureContxt = DependencyRegistry<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext>.Get(dataCaptureContext);
            PlatformImpl = global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView.Create(context, dataCaptureContxt, barcodeCount.Current.As<BarcodeCountImplementation>().PlatformImpl);
            
            // Registers the pair in both directions: native view to unified view for code that
            // starts from the native side, and unified view to native view for code that needs the
            // platform object.
            DependencyRegistry<Unified.BarcodeCountView>.Add(PlatformImpl, view);
            DependencyRegistry<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView>.Add(view, PlatformImpl);

            Owner = view;
        }

        #region BarcodeCountViewAbstract

        /// <summary>
        /// Visibility flags have no backing field here; each read and write goes straight to the
        /// native view, so a value set before or after initialization is the native view's current
        /// value.
        /// </summary>
        public override bool ShouldShowUserGuidanceView { get => PlatformImpl.ShouldShowUserGuidanceView; set => PlatformImpl.ShouldShowUserGuidanceView = value; }
        public override bool ShouldShowListButton { get => PlatformImpl.ShouldShowListButton; set => PlatformImpl.ShouldShowListButton = value; }
        public override bool ShouldShowExitButton { get => PlatformImpl.ShouldShowExitButton; set => PlatformImpl.ShouldShowExitButton = value; }
        public override bool ShouldShowShutterButton { get => PlatformImpl.ShouldShowShutterButton; set => PlatformImpl.ShouldShowShutterButton = value; }
        public override bool ShouldShowHints { get => PlatformImpl.ShouldShowHints; set => PlatformImpl.ShouldShowHints = value; }
        public override bool ShouldShowClearHighlightsButton { get => PlatformImpl.ShouldShowClearHighlightsButton; set => PlatformImpl.ShouldShowClearHighlightsButton = value; }
        public override bool ShouldShowSingleScanButton { get => PlatformImpl.ShouldShowSingleScanButton; set => PlatformImpl.ShouldShowSingleScanButton = value; }
        
        public override bool ShouldShowStatusModeButton { get => PlatformImpl.ShouldShowStatusModeButton; set => PlatformImpl.ShouldShowStatusModeButton = value; }
        public override bool ShouldShowFloatingShutterButton { get => PlatformImpl.ShouldShowFloatingShutterButton; set => PlatformImpl.ShouldShowFloatingShutterButton = value; }
        public override bool ShouldShowToolbar { get => PlatformImpl.ShouldShowToolbar; set => PlatformImpl.ShouldShowToolbar = value; }
        public override bool ShouldShowScanAreaGuides { get => PlatformImpl.ShouldShowScanAreaGuides; set => PlatformImpl.ShouldShowScanAreaGuides = value; }
        public override bool ShouldShowListProgressBar { get => PlatformImpl.ShouldShowListProgressBar; set => PlatformImpl.ShouldShowListProgressBar = value; }
        public override Brush RecognizedBrush {
            get 
            {
                // Stays null when the native view has no recognized brush.
                Brush result = default;

                // Prefers the unified brush registered when it was set, so reading back an
                // assigned brush returns that same instance; a native brush with no registration
                // is wrapped in a new unified brush on each read.
                if (PlatformImpl.RecognizedBrush != null && !DependencyRegistry<Brush>.TryGet(PlatformImpl.RecognizedBrush, out result))
                {
                    result = Brush.Factory.Create(PlatformImpl.RecognizedBrush);
                }

                return result;
            }
            set {
                // Converts the unified brush to its registered native counterpart; assigning null
                // clears the native brush.
                PlatformImpl.RecognizedBrush = value != null ? DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Brush>.Get(value) : default;

                // Records native to unified so the getter above returns this same object instead
                // of a new wrapper.
                if (PlatformImpl.RecognizedBrush != null && value != null)
                {
                    DependencyRegistry<Brush>.Add(PlatformImpl.RecognizedBrush, value); 
                }
            }
        }
        
        public override Brush UnrecognizedBrush {
            get 
            {
                // Same lookup-then-wrap pattern as RecognizedBrush, applied to the unrecognized
                // brush; null when none is set.
                Brush result = default;

                if (PlatformImpl.UnrecognizedBrush != null && !DependencyRegistry<Brush>.TryGet(PlatformImpl.UnrecognizedBrush, out result))
                {
                    result = Brush.Factory.Create(PlatformImpl.UnrecognizedBrush);
                }

                return result;
            }
            set {
                // Null clears the native brush; otherwise the registered native counterpart is
                // applied and then mapped back to this value for the getter.
                PlatformImpl.UnrecognizedBrush = value != null ? DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Brush>.Get(value) : default;

                if (PlatformImpl.UnrecognizedBrush != null && value != null)
                {
                    DependencyRegistry<Brush>.Add(PlatformImpl.UnrecognizedBrush, value);
                }
            }
        }
        public override Brush NotInListBrush {
            get 
            {
                // Same lookup-then-wrap pattern as RecognizedBrush, applied to the not-in-list
                // brush.
                Brush result = default;

                if (PlatformImpl.NotInListBrush != null && !DependencyRegistry<Brush>.TryGet(PlatformImpl.NotInListBrush, out result))
                {
                    result = Brush.Factory.Create(PlatformImpl.NotInListBrush);
                }

                return result;
            }
            set {
                // Null clears the native brush; otherwise the registered native counterpart is
                // applied and then mapped back to this value for the getter.
                PlatformImpl.NotInListBrush = value != null ? DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Brush>.Get(value) : default;

                if (PlatformImpl.NotInListBrush != null && value != null)
                {
                    DependencyRegistry<Brush>.Add(PlatformImpl.NotInListBrush, value);
                    
                }
            }
        }

        public override IBarcodeFilterHighlightSettings FilterSettings
        {
            get
            {
                IBarcodeFilterHighlightSettings result = default;

                // Null native settings give null; otherwise the unified settings registered by the
                // setter below are looked up.
                if (PlatformImpl.FilterSettings != null)
                {
                    result = DependencyRegistry<IBarcodeFilterHighlightSettings>.Get(PlatformImpl.FilterSettings);
                }
                
                return result;
            }
            set
            {
                // Only the brush-based settings type is handled: it is converted to its registered
                // native settings, applied, and then registered native to unified so the getter
                // returns this same object.
                if (value is BarcodeFilterHighlightSettingsBrush)
                {
                    var nativeSettings = DependencyRegistry<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightSettings>.Get(value);
                    PlatformImpl.FilterSettings = nativeSettings;
                    DependencyRegistry<IBarcodeFilterHighlightSettings>.Add(PlatformImpl.FilterSettings, value);
                }
                else
                {
                    // Null clears the native settings; any other implementation of the interface
                    // throws InvalidOperationException before anything is assigned, leaving the
                    // native settings unchanged.
                    if (value == null)
                    {
                        PlatformImpl.FilterSettings = null;
                    }
                    else
                    {
                        throw new System.InvalidOperationException("Only BarcodeFilterHighlightSettingsBrush type is supported.");
                    }
                }
            }
        }
        
        public override IBarcodeCountViewListener Listener
        {
            get
            {
                IBarcodeCountViewListener result = default;

                if (PlatformImpl.Listener != null)
                {
                    // Returns the caller's listener registered against the installed redirector,
                    // not the redirector itself.
                    result = DependencyRegistry<IBarcodeCountViewListener>.Get(PlatformImpl.Listener);
                }
                
                return result;
            }
            set
            {
                if (value != null)
                {
                    // The native view needs a native listener, so each assignment wraps the
                    // unified listener in a new redirector; assigning the same listener twice
                    // creates two redirectors.
                    PlatformImpl.Listener = new BarcodeCountViewListenerRedirector(value);
                }
                else
                {
                    PlatformImpl.Listener = null;
                }

                // The mapping is keyed by the redirector actually installed, which is what the
                // getter reads back from the native view.
                if (PlatformImpl.Listener != null && value != null)
                {
                    DependencyRegistry<IBarcodeCountViewListener>.Add(PlatformImpl.Listener, value);
                }
            }
        }

        public override BarcodeCountViewStyle Style
        {
            // Reads convert the native style to the unified value through FromNative.
            get => PlatformImpl.Style.FromNative();
            set
            {
                // not supported
            }
        }

        /// <summary>
        /// The accessibility label and hint properties below have no native counterpart here: reads
        /// return an empty string and assigned values are discarded.
        /// </summary>
        public override string	ListButtonAccessibilityLabel { get => string.Empty; set { } }
        public override string	ExitButtonAccessibilityLabel { get => string.Empty; set { } }
        public override string	ShutterButtonAccessibilityLabel { get => string.Empty; set { } }
        public override string	FloatingShutterButtonAccessibilityLabel { get => string.Empty; set { } }
        public override string	SingleScanButtonAccessibilityLabel { get => string.Empty; set { } }
        public override string	ClearHighlightsButtonAccessibilityLabel { get => string.Empty; set { } }

        public override string ListButtonAccessibilityHint { get => string.Empty; set { } }
        public override string ExitButtonAccessibilityHint { get => string.Empty; set { } }
        public override string ShutterButtonAccessibilityHint { get => string.Empty; set { } }
        public override string FloatingShutterButtonAccessibilityHint { get => string.Empty; set { } }
        public override string ClearHighlightsButtonAccessibilityHint { get => string.Empty; set { } }
        public override string SingleScanButtonAccessibilityHint { get => string.Empty; set { } }

        /// <summary>
        /// Button texts and content descriptions forward directly to the native view, so null or
        /// empty values pass through unchanged.
        /// </summary>
        public override string ClearHighlightsButtonText { get => PlatformImpl.ClearHighlightsButtonText; set => PlatformImpl.ClearHighlightsButtonText = value; }

        public override string ListButtonContentDescription { get => PlatformImpl.ListButtonContentDescription; set => PlatformImpl.ListButtonContentDescription = value; }
        public override string ExitButtonContentDescription { get => PlatformImpl.ExitButtonContentDescription; set => PlatformImpl.ExitButtonContentDescription = value; }
        public override string ShutterButtonContentDescription { get => PlatformImpl.ShutterButtonContentDescription; set => PlatformImpl.ShutterButtonContentDescription = value; }
        public override string ClearHighlightsButtonContentDescription { get => PlatformImpl.ClearHighlightsButtonContentDescription; set => PlatformImpl.ClearHighlightsButtonContentDescription = value; }
        public override string SingleScanButtonContentDescription { get => PlatformImpl.SingleScanButtonContentDescription; set => PlatformImpl.SingleScanButtonContentDescription = value; }
        public override string FloatingShutterButtonContentDescription { get => PlatformImpl.FloatingShutterButtonContentDescription; set => PlatformImpl.FloatingShutterButtonContentDescription = value; }

        
        /// <summary>
        /// Hint texts forward directly to the native view with no conversion or defaulting here.
        /// </summary>
        public override string TextForUnrecognizedBarcodesDetectedHint { get => PlatformImpl.TextForUnrecognizedBarcodesDetectedHint; set => PlatformImpl.TextForUnrecognizedBarcodesDetectedHint = value; }
        public override string TextForTapShutterToScanHint { get => PlatformImpl.TextForTapShutterToScanHint; set => PlatformImpl.TextForTapShutterToScanHint = value; }
        public override string TextForScanningHint { get => PlatformImpl.TextForScanningHint; set => PlatformImpl.TextForScanningHint = value; }
        public override string TextForMoveCloserAndRescanHint { get => PlatformImpl.TextForMoveCloserAndRescanHint; set => PlatformImpl.TextForMoveCloserAndRescanHint = value; }
        public override string TextForMoveFurtherAndRescanHint { get => PlatformImpl.TextForMoveFurtherAndRescanHint; set => PlatformImpl.TextForMoveFurtherAndRescanHint = value; }
        public override string ExitButtonText { get => PlatformImpl.ExitButtonText; set => PlatformImpl.ExitButtonText = value; }

        /// <summary>
        /// Status-mode label and hint follow the same empty-string pattern, while its content
        /// description is forwarded to the native view.
        /// </summary>
        public override string StatusModeButtonAccessibilityLabel { get => string.Empty; set { } }
        public override string StatusModeButtonAccessibilityHint { get => string.Empty; set { } }
        public override string StatusModeButtonContentDescription { get => PlatformImpl.StatusModeButtonContentDescription; set => PlatformImpl.StatusModeButtonContentDescription = value; }

        /// <summary>
        /// Adapts a unified handler to the native event; the registry maps each unified delegate to
        /// the native wrapper made for it, so removal can unsubscribe that same wrapper.
        /// </summary>
        public override event System.EventHandler<ExitButtonTappedEventArgs> ExitButtonTapped
        {
            add
            {
                // Adding a delegate that was added before reuses its wrapper, so the native event
                // then holds it twice and it runs once per subscription on each tap.
                if (DependencyRegistry<System.EventHandler<Barcode.Count.UI.ExitButtonTappedEventArgs>>.TryGet(value, out var handler))
                {
                    PlatformImpl.ExitButtonTapped += handler;
                }
                else
                {
                    // The native sender and args are dropped; the handler receives Owner as sender
                    // and new args wrapping Owner.
                    System.EventHandler<Barcode.Count.UI.ExitButtonTappedEventArgs> nativeHandler = (sender, args) =>
                    {
                        value(Owner, new ExitButtonTappedEventArgs(Owner));
                    };

                    // Registered so a later remove with the same delegate finds this wrapper; the
                    // mapping is also kept after removal, so re-adding the delegate reuses it.
                    DependencyRegistry<System.EventHandler<Barcode.Count.UI.ExitButtonTappedEventArgs>>
                        .Add(value, nativeHandler);
                    
                    PlatformImpl.ExitButtonTapped += nativeHandler;
                }
            }
            remove
            {
                // A delegate that was never added has no wrapper, so removing it does nothing.
                if (DependencyRegistry<System.EventHandler<Barcode.Count.UI.ExitButtonTappedEventArgs>>.TryGet(value, out var handler))
                {
                    if (handler != null) {
                        PlatformImpl.ExitButtonTapped -= handler;
                    }
                }
            }
        }
        /// <summary>
        /// Same wrapping, reuse and lookup scheme as ExitButtonTapped, applied to the list button.
        /// </summary>
        public override event System.EventHandler<ListButtonTappedEventArgs> ListButtonTapped
        {
            add
            {
                if (DependencyRegistry<System.EventHandler<Barcode.Count.UI.ListButtonTappedEventArgs>>.TryGet(value, out var handler))
                {
                    PlatformImpl.ListButtonTapped += handler;
                }
                else
                {
                    System.EventHandler<Barcode.Count.UI.ListButtonTappedEventArgs> nativeHandler = (sender, args) =>
                    {
                        value(Owner, new ListButtonTappedEventArgs(Owner));
                    };

                    DependencyRegistry<System.EventHandler<Barcode.Count.UI.ListButtonTappedEventArgs>>
                        .Add(value, nativeHandler);
                    
                    PlatformImpl.ListButtonTapped += nativeHandler;
                }
            }
            remove
            {
                // Unknown delegates are ignored; a known one unsubscribes its stored native
                // wrapper.
                if (DependencyRegistry<System.EventHandler<Barcode.Count.UI.ListButtonTappedEventArgs>>.TryGet(value, out var handler))
                {
                    if (handler != null) {
                        PlatformImpl.ListButtonTapped -= handler;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same wrapping, reuse and lookup scheme as ExitButtonTapped, applied to the single-scan
        /// button.
        /// </summary>
        public override event System.EventHandler<SingleScanButtonTappedEventArgs> SingleScanButtonTapped
        {
            add
            {
                if (DependencyRegistry<System.EventHandler<Barcode.Count.UI.SingleScanButtonTappedEventArgs>>.TryGet(value, out var handler))
                {
                    PlatformImpl.SingleScanButtonTapped += handler;
                }
                else
                {
                    System.EventHandler<Barcode.Count.UI.SingleScanButtonTappedEventArgs> nativeHandler = (sender, args) =>
                    {
                        value(Owner, new SingleScanButtonTappedEventArgs(Owner));
                    };

                    DependencyRegistry<System.EventHandler<Barcode.Count.UI.SingleScanButtonTappedEventArgs>>
                        .Add(value, nativeHandler);
                    
                    PlatformImpl.SingleScanButtonTapped += nativeHandler;
                }
            }
            remove
            {
                // Unknown delegates are ignored; a known one unsubscribes its stored native
                // wrapper.
                if (DependencyRegistry<System.EventHandler<Barcode.Count.UI.SingleScanButtonTappedEventArgs>>.TryGet(value, out var handler))
                {
                    if (handler != null) {
                        PlatformImpl.SingleScanButtonTapped -= handler;
                    }
                }
            }
        }
        
        public override void ClearHighlights() => PlatformImpl.ClearHighlights();
        /// <summary>
        /// Unwraps the unified settings to their native object, so the settings must be backed by
        /// BarcodeCountToolbarSettingsImplementation.
        /// </summary>
        public override void SetToolbarSettings(BarcodeCountToolbarSettings settings) => PlatformImpl.SetToolbarSettings(settings.Current.As<BarcodeCountToolbarSettingsImplementation>().PlatformImpl);
        public override void SetStatusProvider(IBarcodeCountStatusProvider provider)
        {
            // The native view calls back through a redirector that wraps the unified provider;
            // each call builds a new redirector.
            var redirector = new BarcodeCountStatusProviderRedirector(provider);
            PlatformImpl.SetStatusProvider(redirector);
            // Maps the installed redirector back to the caller's provider, so code starting from
            // the native side can reach the unified provider.
            DependencyRegistry<IBarcodeCountStatusProvider>.Add(redirector, provider);
        }
        #endregion
        
        /// <summary>
        /// Called by the renderer right after the native view becomes the control. Each assignment
        /// reads the unified view's value and goes through this class's setters, so brushes are
        /// converted and registered exactly as with a later set, and texts reach the native view
        /// unchanged.
        /// </summary>
        public void OnInitialize(BarcodeCountView barcodeCountView)
        {
            ShouldShowUserGuidanceView = barcodeCountView.ShouldShowUserGuidanceView;
            ShouldShowListButton = barcodeCountView.ShouldShowListButton;
            ShouldShowExitButton = barcodeCountView.ShouldShowExitButton;
            ShouldShowShutterButton = barcodeCountView.ShouldShowShutterButton;
            ShouldShowHints = barcodeCountView.ShouldShowHints;
            ShouldShowClearHighlightsButton = barcodeCountView.ShouldShowClearHighlightsButton;
            ShouldShowSingleScanButton = barcodeCountView.ShouldShowSingleScanButton;
            ShouldShowStatusModeButton = barcodeCountView.ShouldShowStatusModeButton;
            ShouldShowFloatingShutterButton = barcodeCountView.ShouldShowFloatingShutterButton;
            ShouldShowToolbar = barcodeCountView.ShouldShowToolbar;
            ShouldShowScanAreaGuides = barcodeCountView.ShouldShowScanAreaGuides;
            ShouldShowListProgressBar = barcodeCountView.ShouldShowListProgressBar;
            RecognizedBrush = barcodeCountView.RecognizedBrush;
            UnrecognizedBrush = barcodeCountView.UnrecognizedBrush;
            NotInListBrush = barcodeCountView.NotInListBrush;
            Style = barcodeCountView.Style;
            ListButtonAccessibilityLabel = barcodeCountView.ListButtonAccessibilityLabel;
            ExitButtonAccessibilityLabel = barcodeCountView.ExitButtonAccessibilityLabel;
            ShutterButtonAccessibilityLabel = barcodeCountView.ShutterButtonAccessibilityLabel;
            FloatingShutterButtonAccessibilityLabel = barcodeCountView.FloatingShutterButtonAccessibilityLabel;
            SingleScanButtonAccessibilityLabel = barcodeCountView.SingleScanButtonAccessibilityLabel;
            ClearHighlightsButtonAccessibilityLabel = barcodeCountView.ClearHighlightsButtonAccessibilityLabel;
            StatusModeButtonAccessibilityLabel = barcodeCountView.StatusModeButtonAccessibilityLabel;
            StatusModeButtonAccessibilityHint = barcodeCountView.StatusModeButtonAccessibilityHint;
            StatusModeButtonContentDescription = barcodeCountView.StatusModeButtonContentDescription;
            ListButtonAccessibilityHint = barcodeCountView.ListButtonAccessibilityHint;
            ExitButtonAccessibilityHint = barcodeCountView.ExitButtonAccessibilityHint;
            ShutterButtonAccessibilityHint = barcodeCountView.ShutterButtonAccessibilityHint;
            FloatingShutterButtonAccessibilityHint = barcodeCountView.FloatingShutterButtonAccessibilityHint;
            ClearHighlightsButtonAccessibilityHint = barcodeCountView.ClearHighlightsButtonAccessibilityHint;
            SingleScanButtonAccessibilityHint = barcodeCountView.SingleScanButtonAccessibilityHint;
            ClearHighlightsButtonText = barcodeCountView.ClearHighlightsButtonText;
            ListButtonContentDescription = barcodeCountView.ListButtonContentDescription;
            ExitButtonContentDescription = barcodeCountView.ExitButtonContentDescription;
            ShutterButtonContentDescription = barcodeCountView.ShutterButtonContentDescription;
            ClearHighlightsButtonContentDescription = barcodeCountView.ClearHighlightsButtonContentDescription;
            SingleScanButtonContentDescription = barcodeCountView.SingleScanButtonContentDescription;
            FloatingShutterButtonContentDescription = barcodeCountView.FloatingShutterButtonContentDescription;
            TextForUnrecognizedBarcodesDetectedHint = barcodeCountView.TextForUnrecognizedBarcodesDetectedHint;
            TextForTapShutterToScanHint = barcodeCountView.TextForTapShutterToScanHint;
            TextForScanningHint = barcodeCountView.TextForScanningHint;
            TextForMoveCloserAndRescanHint = barcodeCountView.TextForMoveCloserAndRescanHint;
            TextForMoveFurtherAndRescanHint = barcodeCountView.TextForMoveFurtherAndRescanHint;
            ExitButtonText = barcodeCountView.ExitButtonText;
            
            // Raised only after the settings above have been pushed, so handlers of the
            // initialized event see the native view already configured.
            barcodeCountView.OnViewInitialized(System.EventArgs.Empty);
        }
    }
}
