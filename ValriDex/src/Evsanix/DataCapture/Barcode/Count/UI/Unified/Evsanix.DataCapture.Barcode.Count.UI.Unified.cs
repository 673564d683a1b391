/*
 * Exposes a barcode-count camera view to Xamarin.Forms by storing each setting in a bindable
 * property and passing it on to a platform implementation object held in Implementation. Bool,
 * brush and text properties each have a change callback that copies the new value to
 * Implementation when one is attached; if none is attached, the value stays only in the bindable
 * store. Listener, FilterSettings, the tap events and the methods go through Current instead,
 * which throws when Implementation is null, so those members need an attached implementation
 * before use. Static members expose shared brushes and report support through a factory shared by
 * every instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// A Xamarin.Forms view with two access paths: bindable properties that can be set at any time
    /// and are forwarded when possible, and members routed through Current that only work once the
    /// internal Implementation has been assigned, which the empty constructor never does.
    /// </summary>
    public class BarcodeCountView : Xamarin.Forms.View
    {
        /// <summary>
        /// Raised only from OnViewInitialized, with this view as sender; with no subscribers the
        /// call does nothing.
        /// </summary>
        public event EventHandler ViewInitialized;

        /// <summary>
        /// Kept only in the bindable store; its BindableProperty has no change callback, so nothing
        /// shown here copies the context to Implementation.
        /// </summary>
        public DataCaptureContext DataCaptureContext
        {
            get
            {
                return this.GetValue(DataCaptureContextProperty) as DataCaptureContext;
            }
            set
            {
                // A null assignment is dropped, so the last non-null context stays in place; for
                // example, binding this to a source that becomes null leaves the previous context
                // set. It also means the property cannot be cleared through this setter.
                if (value != null)
                {
                    this.SetValue(DataCaptureContextProperty, value);
                }
            }
        }

        /// <summary>
        /// Stored the same way as DataCaptureContext: read back with an "as" cast, so anything that
        /// is not a BarcodeCount reads as null, and it has no change callback.
        /// </summary>
        public Evsanix.DataCapture.Barcode.Count.Capture.Unified.BarcodeCount BarcodeCount
        {
            get
            {
                return this.GetValue(BarcodeCountProperty) as Evsanix.DataCapture.Barcode.Count.Capture.Unified.BarcodeCount;
            }
            set
            {
                // Same null rule as DataCaptureContext: null is ignored and the previous mode
                // object is kept.
                if (value != null)
                {
                    this.SetValue(BarcodeCountProperty, value);
                }
            }
        }
        /// <summary>
        /// Created with no default value and no change callback, so it reads as null until a
        /// non-null context is assigned.
        /// </summary>
        public static readonly BindableProperty DataCaptureContextProperty = BindableProperty.Create(nameof(DataCaptureContext), typeof(Evsanix.DataCapture.Core.Capture.Unified.DataCaptureContext), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView));

        /// <summary>
        /// Also created with no default value and no callback; the getter returns null until a mode
        /// object is set.
        /// </summary>
        public static readonly BindableProperty BarcodeCountProperty = BindableProperty.Create(nameof(BarcodeCount), typeof(Evsanix.DataCapture.Barcode.Count.Capture.Unified.BarcodeCount), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView));

        /// <summary>
        /// Every ShouldShow property follows one pattern: the getter unboxes the stored value, the
        /// setter writes the bindable store, and the registered callback copies the change to
        /// Implementation. The unboxing cast is sound because each property declares a bool
        /// default.
        /// </summary>
        public bool ShouldShowUserGuidanceView
        {
            get { return (bool) this.GetValue(ShouldShowUserGuidanceViewProperty); }
            set { this.SetValue(ShouldShowUserGuidanceViewProperty, value); }
        }

        /// <summary>
        /// Xamarin.Forms calls this after a stored value actually changes; setting the same value
        /// again does not call it. It forwards the new value only when the sender is this view type
        /// and Implementation is non-null, and otherwise returns without doing anything else.
        /// </summary>
        private static void ShouldShowUserGuidanceViewChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The pattern match covers both the type test and the null check; if Implementation is
            // not yet assigned, the change is kept only in the bindable store.
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                // The unbox is safe because the property type is bool, so the framework never
                // stores another type here.
                barcodeCountView.Implementation.ShouldShowUserGuidanceView = (bool) newValue;
            }
        }

        /// <summary>
        /// Defaults to true. Because callbacks fire only on a change, the default itself is never
        /// pushed to Implementation by this code; only later changes are.
        /// </summary>
        public static readonly BindableProperty ShouldShowUserGuidanceViewProperty = BindableProperty.Create(nameof(ShouldShowUserGuidanceView), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), true, propertyChanged: ShouldShowUserGuidanceViewChanged);

        /// <summary>
        /// Same pattern as ShouldShowUserGuidanceView, with a default of true.
        /// </summary>
        public bool ShouldShowListButton
        {
            get { return (bool) this.GetValue(ShouldShowListButtonProperty); }
            set { this.SetValue(ShouldShowListButtonProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ShouldShowListButton under the same rule: an assigned
        /// implementation and a changed value.
        /// </summary>
        private static void ShouldShowListButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                barcodeCountView.Implementation.ShouldShowListButton = (bool) newValue;
            }
        }

        /// <summary>
        /// Default true; setting true again before or after attachment causes no callback because
        /// the value does not change.
        /// </summary>
        public static readonly BindableProperty ShouldShowListButtonProperty = BindableProperty.Create(nameof(ShouldShowListButton), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), true, propertyChanged: ShouldShowListButtonChanged);

        /// <summary>
        /// Follows the same toggle pattern, default true.
        /// </summary>
        public bool ShouldShowExitButton
        {
            get { return (bool) this.GetValue(ShouldShowExitButtonProperty); }
            set { this.SetValue(ShouldShowExitButtonProperty, value); }
        }

        /// <summary>
        /// Copies the change to Implementation.ShouldShowExitButton when an implementation is
        /// attached.
        /// </summary>
        private static void ShouldShowExitButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                barcodeCountView.Implementation.ShouldShowExitButton = (bool) newValue;
            }
        }

        /// <summary>
        /// Registered with a default of true.
        /// </summary>
        public static readonly BindableProperty ShouldShowExitButtonProperty = BindableProperty.Create(nameof(ShouldShowExitButton), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), true, propertyChanged: ShouldShowExitButtonChanged);

        /// <summary>
        /// One of the four toggles whose default is false; the others are
        /// ShouldShowFloatingShutterButton, ShouldShowScanAreaGuides and ShouldShowListProgressBar.
        /// </summary>
        public bool ShouldShowShutterButton
        {
            get { return (bool) this.GetValue(ShouldShowShutterButtonProperty); }
            set { this.SetValue(ShouldShowShutterButtonProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ShouldShowShutterButton. Since the default is false, only a
        /// switch to true (or back) reaches the implementation.
        /// </summary>
        private static void ShouldShowShutterButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                barcodeCountView.Implementation.ShouldShowShutterButton = (bool) newValue;
            }
        }

        /// <summary>
        /// Default false, unlike most toggles in this class.
        /// </summary>
        public static readonly BindableProperty ShouldShowShutterButtonProperty = BindableProperty.Create(nameof(ShouldShowShutterButton), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), false, propertyChanged: ShouldShowShutterButtonChanged);

        /// <summary>
        /// Follows the same toggle pattern, default true.
        /// </summary>
        public bool ShouldShowHints
        {
            get { return (bool) this.GetValue(ShouldShowHintsProperty); }
            set { this.SetValue(ShouldShowHintsProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ShouldShowHints when an implementation exists.
        /// </summary>
        private static void ShouldShowHintsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                barcodeCountView.Implementation.ShouldShowHints = (bool) newValue;
            }
        }

        /// <summary>
        /// Default true.
        /// </summary>
        public static readonly BindableProperty ShouldShowHintsProperty = BindableProperty.Create(nameof(ShouldShowHints), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), true, propertyChanged: ShouldShowHintsChanged);

        /// <summary>
        /// Follows the same toggle pattern, default true.
        /// </summary>
        public bool ShouldShowClearHighlightsButton
        {
            get { return (bool) this.GetValue(ShouldShowClearHighlightsButtonProperty); }
            set { this.SetValue(ShouldShowClearHighlightsButtonProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ShouldShowClearHighlightsButton; if none is attached, the new
        /// value is stored but reaches no implementation.
        /// </summary>
        private static void ShouldShowClearHighlightsButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                barcodeCountView.Implementation.ShouldShowClearHighlightsButton = (bool) newValue;
            }
        }

        /// <summary>
        /// Default true.
        /// </summary>
        public static readonly BindableProperty ShouldShowClearHighlightsButtonProperty = BindableProperty.Create(nameof(ShouldShowClearHighlightsButton), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), true, propertyChanged: ShouldShowClearHighlightsButtonChanged);

        /// <summary>
        /// Follows the same toggle pattern, default true.
        /// </summary>
        public bool ShouldShowSingleScanButton
        {
            get { return (bool) this.GetValue(ShouldShowSingleScanButtonProperty); }
            set { this.SetValue(ShouldShowSingleScanButtonProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ShouldShowSingleScanButton.
        /// </summary>
        private static void ShouldShowSingleScanButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                barcodeCountView.Implementation.ShouldShowSingleScanButton = (bool) newValue;
            }
        }

        /// <summary>
        /// Default true.
        /// </summary>
        public static readonly BindableProperty ShouldShowSingleScanButtonProperty = BindableProperty.Create(nameof(ShouldShowSingleScanButton), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), true, propertyChanged: ShouldShowSingleScanButtonChanged);

        /// <summary>
        /// Follows the same toggle pattern, default true.
        /// </summary>
        public bool ShouldShowStatusModeButton
        {
            get { return (bool) this.GetValue(ShouldShowStatusModeButtonProperty); }
            set { this.SetValue(ShouldShowStatusModeButtonProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ShouldShowStatusModeButton when attached.
        /// </summary>
        private static void ShouldShowStatusModeButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                barcodeCountView.Implementation.ShouldShowStatusModeButton = (bool) newValue;
            }
        }

        /// <summary>
        /// Default true.
        /// </summary>
        public static readonly BindableProperty ShouldShowStatusModeButtonProperty = BindableProperty.Create(nameof(ShouldShowStatusModeButton), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), true, propertyChanged: ShouldShowStatusModeButtonChanged);

        /// <summary>
        /// Default false, like ShouldShowShutterButton; it is a separate toggle with its own
        /// callback.
        /// </summary>
        public bool ShouldShowFloatingShutterButton
        {
            get { return (bool) this.GetValue(ShouldShowFloatingShutterButtonProperty); }
            set { this.SetValue(ShouldShowFloatingShutterButtonProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ShouldShowFloatingShutterButton.
        /// </summary>
        private static void ShouldShowFloatingShutterButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                barcodeCountView.Implementation.ShouldShowFloatingShutterButton = (bool) newValue;
            }
        }

        /// <summary>
        /// Default false.
        /// </summary>
        public static readonly BindableProperty ShouldShowFloatingShutterButtonProperty = BindableProperty.Create(nameof(ShouldShowFloatingShutterButton), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), false, propertyChanged: ShouldShowFloatingShutterButtonChanged);

        /// <summary>
        /// Follows the same toggle pattern, default true.
        /// </summary>
        public bool ShouldShowToolbar
        {
            get { return (bool) this.GetValue(ShouldShowToolbarProperty); }
            set { this.SetValue(ShouldShowToolbarProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ShouldShowToolbar.
        /// </summary>
        private static void ShouldShowToolbarChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                barcodeCountView.Implementation.ShouldShowToolbar = (bool) newValue;
            }
        }

        /// <summary>
        /// Default true.
        /// </summary>
        public static readonly BindableProperty ShouldShowToolbarProperty = BindableProperty.Create(nameof(ShouldShowToolbar), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), true, propertyChanged: ShouldShowToolbarChanged);

        /// <summary>
        /// Default false.
        /// </summary>
        public bool ShouldShowScanAreaGuides
        {
            get { return (bool) this.GetValue(ShouldShowScanAreaGuidesProperty); }
            set { this.SetValue(ShouldShowScanAreaGuidesProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ShouldShowScanAreaGuides when an implementation is attached.
        /// </summary>
        private static void ShouldShowScanAreaGuidesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                barcodeCountView.Implementation.ShouldShowScanAreaGuides = (bool) newValue;
            }
        }

        /// <summary>
        /// Registered with a default of false.
        /// </summary>
        public static readonly BindableProperty ShouldShowScanAreaGuidesProperty = BindableProperty.Create(nameof(ShouldShowScanAreaGuides), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), false, propertyChanged: ShouldShowScanAreaGuidesChanged);

        /// <summary>
        /// Default false, and the last of the bool toggles.
        /// </summary>
        public bool ShouldShowListProgressBar
        {
            get { return (bool) this.GetValue(ShouldShowListProgressBarProperty); }
            set { this.SetValue(ShouldShowListProgressBarProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ShouldShowListProgressBar.
        /// </summary>
        private static void ShouldShowListProgressBarChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                barcodeCountView.Implementation.ShouldShowListProgressBar = (bool) newValue;
            }
        }

        /// <summary>
        /// Default false.
        /// </summary>
        public static readonly BindableProperty ShouldShowListProgressBarProperty = BindableProperty.Create(nameof(ShouldShowListProgressBar), typeof(bool), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), false, propertyChanged: ShouldShowListProgressBarChanged);

        /// <summary>
        /// Not a bindable property: both the getter and the setter go straight to Current, so
        /// reading or assigning the listener before Implementation is set throws, and no value is
        /// kept on this view.
        /// </summary>
        public IBarcodeCountViewListener Listener
        {
            get
            {
                return Current.Listener;
            }
            set
            {
                Current.Listener = value;
            }
        }

        /// <summary>
        /// Static, so it needs no instance; it is available only when the factory reports support
        /// and the shared abstract type supplies a provider. Each read calls that provider again.
        /// </summary>
        public static Evsanix.DataCapture.Core.UI.Style.Unified.Brush DefaultRecognizedBrush
        {
            get
            {
                // Short-circuit order matters: IsSupported (that is, Factory.IsSupported) is
                // checked first, and only then is the provider tested for null, so an unsupported
                // setup throws without touching the provider.
                if (!IsSupported || Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared.BarcodeCountViewAbstract.DefaultRecognizedBrush == null)
                {
                    // The same exception type that Current throws, so unsupported setups fail the
                    // same way for static and instance access.
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                // The provider is invoked with no arguments on every access, so whether repeated
                // reads share one Brush depends on the provider, not on this getter.
                return Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared.BarcodeCountViewAbstract.DefaultRecognizedBrush();
            }
        }

        /// <summary>
        /// Same guard and provider call as DefaultRecognizedBrush, using the unrecognized-barcode
        /// provider.
        /// </summary>
        public static Evsanix.DataCapture.Core.UI.Style.Unified.Brush DefaultUnrecognizedBrush
        {
            get
            {
                // Throws when the factory reports no support or when the provider is null.
                if (!IsSupported || Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared.BarcodeCountViewAbstract.DefaultUnrecognizedBrush == null)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                // Invokes the provider on every read.
                return Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared.BarcodeCountViewAbstract.DefaultUnrecognizedBrush();
            }
        }

        /// <summary>
        /// Same guard and provider call as the other two default brushes, for barcodes not in the
        /// list.
        /// </summary>
        public static Evsanix.DataCapture.Core.UI.Style.Unified.Brush DefaultNotInListBrush
        {
            get
            {
                // Same two checks in the same order as the other default brushes.
                if (!IsSupported || Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared.BarcodeCountViewAbstract.DefaultNotInListBrush == null)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                // Returns whatever the provider yields on this call.
                return Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared.BarcodeCountViewAbstract.DefaultNotInListBrush();
            }
        }

        /// <summary>
        /// Has no declared default, so it reads as null until set. This is not filled from
        /// DefaultRecognizedBrush by any code here.
        /// </summary>
        public Evsanix.DataCapture.Core.UI.Style.Unified.Brush RecognizedBrush
        {
            get
            {
                return this.GetValue(RecognizedBrushProperty) as Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
            }
            set
            {
                this.SetValue(RecognizedBrushProperty, value);
            }
        }

        /// <summary>
        /// Unlike the text callbacks, this passes null through: clearing the brush forwards null to
        /// the implementation.
        /// </summary>
        private static void RecognizedBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                // The "as" cast turns a null value into null rather than skipping the assignment,
                // so a cleared brush reaches Implementation as null.
                barcodeCountView.Implementation.RecognizedBrush = newValue as Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
            }
        }

        /// <summary>
        /// Created without a default and with RecognizedBrushChanged as its callback.
        /// </summary>
        public static readonly BindableProperty RecognizedBrushProperty = BindableProperty.Create(nameof(RecognizedBrush), typeof(Evsanix.DataCapture.Core.UI.Style.Unified.Brush), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: RecognizedBrushChanged);

        /// <summary>
        /// Same brush pattern as RecognizedBrush: null default, and null is forwarded.
        /// </summary>
        public Evsanix.DataCapture.Core.UI.Style.Unified.Brush UnrecognizedBrush
        {
            get
            {
                return this.GetValue(UnrecognizedBrushProperty) as Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
            }
            set
            {
                this.SetValue(UnrecognizedBrushProperty, value);
            }
        }

        /// <summary>
        /// Forwards to Implementation.UnrecognizedBrush, including null.
        /// </summary>
        private static void UnrecognizedBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                // A null value is forwarded here unchanged, as in RecognizedBrushChanged.
                barcodeCountView.Implementation.UnrecognizedBrush = newValue as Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
            }
        }

        /// <summary>
        /// Created without a default and with UnrecognizedBrushChanged as its callback.
        /// </summary>
        public static readonly BindableProperty UnrecognizedBrushProperty = BindableProperty.Create(nameof(UnrecognizedBrush), typeof(Evsanix.DataCapture.Core.UI.Style.Unified.Brush), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: UnrecognizedBrushChanged);

        /// <summary>
        /// Same brush pattern, for barcodes not in the list.
        /// </summary>
        public Evsanix.DataCapture.Core.UI.Style.Unified.Brush NotInListBrush
        {
            get
            {
                return this.GetValue(NotInListBrushProperty) as Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
            }
            set
            {
                this.SetValue(NotInListBrushProperty, value);
            }
        }

        /// <summary>
        /// Forwards to Implementation.NotInListBrush, including null.
        /// </summary>
        private static void NotInListBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                // A null value is forwarded here unchanged, as in the other brush callbacks.
                barcodeCountView.Implementation.NotInListBrush = newValue as Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
            }
        }

        /// <summary>
        /// Created without a default and with NotInListBrushChanged as its callback.
        /// </summary>
        public static readonly BindableProperty NotInListBrushProperty = BindableProperty.Create(nameof(NotInListBrush), typeof(Evsanix.DataCapture.Core.UI.Style.Unified.Brush), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: NotInListBrushChanged);

        /// <summary>
        /// Read-only from C#: there is no setter, and the getter returns the stored value, which
        /// defaults to BarcodeCountViewStyle.Icon. The unboxing cast relies on that enum default.
        /// </summary>
        public BarcodeCountViewStyle Style
        {
            get { return (BarcodeCountViewStyle) this.GetValue(StyleProperty); }
        }

        /// <summary>
        /// Registered with no change callback, so a value written through the public property key
        /// (for example from XAML) is stored but not sent to Implementation by this class.
        /// </summary>
        public static readonly BindableProperty StyleProperty = BindableProperty.Create(nameof(Style), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountViewStyle), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), BarcodeCountViewStyle.Icon);

        /// <summary>
        /// The text properties share one pattern: a getter and setter over the bindable store, plus
        /// a callback that forwards only actual strings to Implementation.
        /// </summary>
        public string ListButtonAccessibilityLabel
        {
            get { return (string) this.GetValue(ListButtonAccessibilityLabelProperty); }
            set { this.SetValue(ListButtonAccessibilityLabelProperty, value); }
        }

        /// <summary>
        /// Forwards only when an implementation is attached and the new value is a string.
        /// </summary>
        private static void ListButtonAccessibilityLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                // "is string" is false for null, so setting the label back to null is not
                // forwarded; the implementation keeps the last string it received.
                if (newValue is string label)
                {
                    barcodeCountView.Implementation.ListButtonAccessibilityLabel = label;
                }
            }
        }

        /// <summary>
        /// No default value, so the getter returns null until a label is set.
        /// </summary>
        public static readonly BindableProperty ListButtonAccessibilityLabelProperty = BindableProperty.Create(nameof(ListButtonAccessibilityLabel), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ListButtonAccessibilityLabelChanged);

        /// <summary>
        /// Same text pattern as ListButtonAccessibilityLabel.
        /// </summary>
        public string ExitButtonAccessibilityLabel
        {
            get { return (string) this.GetValue(ExitButtonAccessibilityLabelProperty); }
            set { this.SetValue(ExitButtonAccessibilityLabelProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ExitButtonAccessibilityLabel. A null value is stored on this
        /// view but not passed on.
        /// </summary>
        private static void ExitButtonAccessibilityLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                // Only non-null strings are forwarded.
                if (newValue is string label)
                {
                    barcodeCountView.Implementation.ExitButtonAccessibilityLabel = label;
                }
            }
        }

        /// <summary>
        /// Null default; ExitButtonAccessibilityLabelChanged is the callback.
        /// </summary>
        public static readonly BindableProperty ExitButtonAccessibilityLabelProperty = BindableProperty.Create(nameof(ExitButtonAccessibilityLabel), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ExitButtonAccessibilityLabelChanged);

        /// <summary>
        /// Same text pattern, for the shutter button label.
        /// </summary>
        public string ShutterButtonAccessibilityLabel
        {
            get { return (string) this.GetValue(ShutterButtonAccessibilityLabelProperty); }
            set { this.SetValue(ShutterButtonAccessibilityLabelProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ShutterButtonAccessibilityLabel under the string-only rule.
        /// </summary>
        private static void ShutterButtonAccessibilityLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string label)
                {
                    barcodeCountView.Implementation.ShutterButtonAccessibilityLabel = label;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty ShutterButtonAccessibilityLabelProperty = BindableProperty.Create(nameof(ShutterButtonAccessibilityLabel), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ShutterButtonAccessibilityLabelChanged);

        /// <summary>
        /// Same text pattern, for the floating shutter button label.
        /// </summary>
        public string FloatingShutterButtonAccessibilityLabel
        {
            get { return (string) this.GetValue(FloatingShutterButtonAccessibilityLabelProperty); }
            set { this.SetValue(FloatingShutterButtonAccessibilityLabelProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.FloatingShutterButtonAccessibilityLabel.
        /// </summary>
        private static void FloatingShutterButtonAccessibilityLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string label)
                {
                    barcodeCountView.Implementation.FloatingShutterButtonAccessibilityLabel = label;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty FloatingShutterButtonAccessibilityLabelProperty = BindableProperty.Create(nameof(FloatingShutterButtonAccessibilityLabel), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: FloatingShutterButtonAccessibilityLabelChanged);

        /// <summary>
        /// Same text pattern, for the single-scan button label.
        /// </summary>
        public string SingleScanButtonAccessibilityLabel
        {
            get { return (string) this.GetValue(SingleScanButtonAccessibilityLabelProperty); }
            set { this.SetValue(SingleScanButtonAccessibilityLabelProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.SingleScanButtonAccessibilityLabel.
        /// </summary>
        private static void SingleScanButtonAccessibilityLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string label)
                {
                    barcodeCountView.Implementation.SingleScanButtonAccessibilityLabel = label;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty SingleScanButtonAccessibilityLabelProperty = BindableProperty.Create(nameof(SingleScanButtonAccessibilityLabel), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: SingleScanButtonAccessibilityLabelChanged);

        /// <summary>
        /// Same text pattern, for the clear-highlights button label.
        /// </summary>
        public string ClearHighlightsButtonAccessibilityLabel
        {
            get { return (string) this.GetValue(ClearHighlightsButtonAccessibilityLabelProperty); }
            set { this.SetValue(ClearHighlightsButtonAccessibilityLabelProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.ClearHighlightsButtonAccessibilityLabel.
        /// </summary>
        private static void ClearHighlightsButtonAccessibilityLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string label)
                {
                    barcodeCountView.Implementation.ClearHighlightsButtonAccessibilityLabel = label;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty ClearHighlightsButtonAccessibilityLabelProperty = BindableProperty.Create(nameof(ClearHighlightsButtonAccessibilityLabel), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ClearHighlightsButtonAccessibilityLabelChanged);

        /// <summary>
        /// Same text pattern, for the status-mode button label.
        /// </summary>
        public string StatusModeButtonAccessibilityLabel
        {
            get { return (string) this.GetValue(StatusModeButtonAccessibilityLabelProperty); }
            set { this.SetValue(StatusModeButtonAccessibilityLabelProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.StatusModeButtonAccessibilityLabel.
        /// </summary>
        private static void StatusModeButtonAccessibilityLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string label)
                {
                    barcodeCountView.Implementation.StatusModeButtonAccessibilityLabel = label;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty StatusModeButtonAccessibilityLabelProperty = BindableProperty.Create(nameof(StatusModeButtonAccessibilityLabel), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: StatusModeButtonAccessibilityLabelChanged);

        /// <summary>
        /// A hint rather than a label, with the same forwarding rule.
        /// </summary>
        public string StatusModeButtonAccessibilityHint
        {
            get { return (string) this.GetValue(StatusModeButtonAccessibilityHintProperty); }
            set { this.SetValue(StatusModeButtonAccessibilityHintProperty, value); }
        }

        /// <summary>
        /// The pattern variable is named label but holds the hint. Only non-null strings reach
        /// Implementation.StatusModeButtonAccessibilityHint.
        /// </summary>
        private static void StatusModeButtonAccessibilityHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string label)
                {
                    barcodeCountView.Implementation.StatusModeButtonAccessibilityHint = label;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty StatusModeButtonAccessibilityHintProperty = BindableProperty.Create(nameof(StatusModeButtonAccessibilityHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: StatusModeButtonAccessibilityHintChanged);

        /// <summary>
        /// Same text pattern, for the status-mode button's content description.
        /// </summary>
        public string StatusModeButtonContentDescription
        {
            get { return (string) this.GetValue(StatusModeButtonContentDescriptionProperty); }
            set { this.SetValue(StatusModeButtonContentDescriptionProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.StatusModeButtonContentDescription.
        /// </summary>
        private static void StatusModeButtonContentDescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string label)
                {
                    barcodeCountView.Implementation.StatusModeButtonContentDescription = label;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty StatusModeButtonContentDescriptionProperty = BindableProperty.Create(nameof(StatusModeButtonContentDescription), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: StatusModeButtonContentDescriptionChanged);

        /// <summary>
        /// Hint text for the list button; null is stored but not forwarded.
        /// </summary>
        public string ListButtonAccessibilityHint
        {
            get { return (string) this.GetValue(ListButtonAccessibilityHintProperty); }
            set { this.SetValue(ListButtonAccessibilityHintProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.ListButtonAccessibilityHint.
        /// </summary>
        private static void ListButtonAccessibilityHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.ListButtonAccessibilityHint = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty ListButtonAccessibilityHintProperty = BindableProperty.Create(nameof(ListButtonAccessibilityHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ListButtonAccessibilityHintChanged);

        /// <summary>
        /// Same hint pattern, for the exit button.
        /// </summary>
        public string ExitButtonAccessibilityHint
        {
            get { return (string) this.GetValue(ExitButtonAccessibilityHintProperty); }
            set { this.SetValue(ExitButtonAccessibilityHintProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.ExitButtonAccessibilityHint.
        /// </summary>
        private static void ExitButtonAccessibilityHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.ExitButtonAccessibilityHint = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty ExitButtonAccessibilityHintProperty = BindableProperty.Create(nameof(ExitButtonAccessibilityHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ExitButtonAccessibilityHintChanged);

        /// <summary>
        /// Same hint pattern, for the shutter button.
        /// </summary>
        public string ShutterButtonAccessibilityHint
        {
            get { return (string) this.GetValue(ShutterButtonAccessibilityHintProperty); }
            set { this.SetValue(ShutterButtonAccessibilityHintProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.ShutterButtonAccessibilityHint.
        /// </summary>
        private static void ShutterButtonAccessibilityHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.ShutterButtonAccessibilityHint = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty ShutterButtonAccessibilityHintProperty = BindableProperty.Create(nameof(ShutterButtonAccessibilityHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ShutterButtonAccessibilityHintChanged);

        /// <summary>
        /// Same hint pattern, for the floating shutter button.
        /// </summary>
        public string FloatingShutterButtonAccessibilityHint
        {
            get { return (string) this.GetValue(FloatingShutterButtonAccessibilityHintProperty); }
            set { this.SetValue(FloatingShutterButtonAccessibilityHintProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.FloatingShutterButtonAccessibilityHint.
        /// </summary>
        private static void FloatingShutterButtonAccessibilityHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.FloatingShutterButtonAccessibilityHint = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty FloatingShutterButtonAccessibilityHintProperty = BindableProperty.Create(nameof(FloatingShutterButtonAccessibilityHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: FloatingShutterButtonAccessibilityHintChanged);

        /// <summary>
        /// Same hint pattern, for the clear-highlights button.
        /// </summary>
        public string ClearHighlightsButtonAccessibilityHint
        {
            get { return (string) this.GetValue(ClearHighlightsButtonAccessibilityHintProperty); }
            set { this.SetValue(ClearHighlightsButtonAccessibilityHintProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.ClearHighlightsButtonAccessibilityHint.
        /// </summary>
        private static void ClearHighlightsButtonAccessibilityHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.ClearHighlightsButtonAccessibilityHint = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty ClearHighlightsButtonAccessibilityHintProperty = BindableProperty.Create(nameof(ClearHighlightsButtonAccessibilityHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ClearHighlightsButtonAccessibilityHintChanged);

        /// <summary>
        /// Same hint pattern, for the single-scan button.
        /// </summary>
        public string SingleScanButtonAccessibilityHint
        {
            get { return (string) this.GetValue(SingleScanButtonAccessibilityHintProperty); }
            set { this.SetValue(SingleScanButtonAccessibilityHintProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.SingleScanButtonAccessibilityHint.
        /// </summary>
        private static void SingleScanButtonAccessibilityHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.SingleScanButtonAccessibilityHint = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty SingleScanButtonAccessibilityHintProperty = BindableProperty.Create(nameof(SingleScanButtonAccessibilityHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: SingleScanButtonAccessibilityHintChanged);

        private const string ClearHighlightsButtonTextDefault = "";

        /// <summary>
        /// Button text rather than accessibility text, with the same forwarding rule.
        /// </summary>
        public string ClearHighlightsButtonText
        {
            get { return (string) this.GetValue(ClearHighlightsButtonTextProperty); }
            set { this.SetValue(ClearHighlightsButtonTextProperty, value); }
        }

        /// <summary>
        /// Forwards to Implementation.ClearHighlightsButtonText only when the value is a non-null
        /// string.
        /// </summary>
        private static void ClearHighlightsButtonTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string text)
                {
                    barcodeCountView.Implementation.ClearHighlightsButtonText = text;
                }
            }
        }

        /// <summary>
        /// Unlike the other text properties, this one declares a non-null default, so reading it
        /// before any assignment returns a string rather than null. The callback still fires only
        /// on later changes.
        /// </summary>
        public static readonly BindableProperty ClearHighlightsButtonTextProperty = BindableProperty.Create(nameof(ClearHighlightsButtonText), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), "", propertyChanged: ClearHighlightsButtonTextChanged);

        /// <summary>
        /// Same text pattern, for the list button's content description.
        /// </summary>
        public string ListButtonContentDescription
        {
            get { return (string) this.GetValue(ListButtonContentDescriptionProperty); }
            set { this.SetValue(ListButtonContentDescriptionProperty, value); }
        }

        /// <summary>
        /// The pattern variable is named hint but carries the description. Only non-null strings
        /// are forwarded.
        /// </summary>
        private static void ListButtonContentDescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.ListButtonContentDescription = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty ListButtonContentDescriptionProperty = BindableProperty.Create(nameof(ListButtonContentDescription), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ListButtonContentDescriptionChanged);

        /// <summary>
        /// Same text pattern, for the exit button's content description.
        /// </summary>
        public string ExitButtonContentDescription
        {
            get { return (string) this.GetValue(ExitButtonContentDescriptionProperty); }
            set { this.SetValue(ExitButtonContentDescriptionProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.ExitButtonContentDescription.
        /// </summary>
        private static void ExitButtonContentDescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.ExitButtonContentDescription = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty ExitButtonContentDescriptionProperty = BindableProperty.Create(nameof(ExitButtonContentDescription), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ExitButtonContentDescriptionChanged);

        /// <summary>
        /// Same text pattern, for the shutter button's content description.
        /// </summary>
        public string ShutterButtonContentDescription
        {
            get { return (string) this.GetValue(ShutterButtonContentDescriptionProperty); }
            set { this.SetValue(ShutterButtonContentDescriptionProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.ShutterButtonContentDescription.
        /// </summary>
        private static void ShutterButtonContentDescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.ShutterButtonContentDescription = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty ShutterButtonContentDescriptionProperty = BindableProperty.Create(nameof(ShutterButtonContentDescription), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ShutterButtonContentDescriptionChanged);

        /// <summary>
        /// Same text pattern, for the clear-highlights button's content description.
        /// </summary>
        public string ClearHighlightsButtonContentDescription
        {
            get { return (string) this.GetValue(ClearHighlightsButtonContentDescriptionProperty); }
            set { this.SetValue(ClearHighlightsButtonContentDescriptionProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.ClearHighlightsButtonContentDescription.
        /// </summary>
        private static void ClearHighlightsButtonContentDescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.ClearHighlightsButtonContentDescription = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty ClearHighlightsButtonContentDescriptionProperty = BindableProperty.Create(nameof(ClearHighlightsButtonContentDescription), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ClearHighlightsButtonContentDescriptionChanged);

        /// <summary>
        /// Same text pattern, for the single-scan button's content description.
        /// </summary>
        public string SingleScanButtonContentDescription
        {
            get { return (string) this.GetValue(SingleScanButtonContentDescriptionProperty); }
            set { this.SetValue(SingleScanButtonContentDescriptionProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.SingleScanButtonContentDescription.
        /// </summary>
        private static void SingleScanButtonContentDescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.SingleScanButtonContentDescription = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty SingleScanButtonContentDescriptionProperty = BindableProperty.Create(nameof(SingleScanButtonContentDescription), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: SingleScanButtonContentDescriptionChanged);

        /// <summary>
        /// Same text pattern, for the floating shutter button's content description.
        /// </summary>
        public string FloatingShutterButtonContentDescription
        {
            get { return (string) this.GetValue(FloatingShutterButtonContentDescriptionProperty); }
            set { this.SetValue(FloatingShutterButtonContentDescriptionProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.FloatingShutterButtonContentDescription.
        /// </summary>
        private static void FloatingShutterButtonContentDescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.FloatingShutterButtonContentDescription = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty FloatingShutterButtonContentDescriptionProperty = BindableProperty.Create(nameof(FloatingShutterButtonContentDescription), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: FloatingShutterButtonContentDescriptionChanged);

        /// <summary>
        /// Text for one of the on-screen hints, with the same string-only forwarding.
        /// </summary>
        public string TextForUnrecognizedBarcodesDetectedHint
        {
            get { return (string) this.GetValue(TextForUnrecognizedBarcodesDetectedHintProperty); }
            set { this.SetValue(TextForUnrecognizedBarcodesDetectedHintProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.TextForUnrecognizedBarcodesDetectedHint.
        /// </summary>
        private static void TextForUnrecognizedBarcodesDetectedHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.TextForUnrecognizedBarcodesDetectedHint = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty TextForUnrecognizedBarcodesDetectedHintProperty = BindableProperty.Create(nameof(TextForUnrecognizedBarcodesDetectedHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: TextForUnrecognizedBarcodesDetectedHintChanged);

        /// <summary>
        /// Hint text, same pattern.
        /// </summary>
        public string TextForTapShutterToScanHint
        {
            get { return (string) this.GetValue(TextForTapShutterToScanHintProperty); }
            set { this.SetValue(TextForTapShutterToScanHintProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.TextForTapShutterToScanHint.
        /// </summary>
        private static void TextForTapShutterToScanHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.TextForTapShutterToScanHint = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty TextForTapShutterToScanHintProperty = BindableProperty.Create(nameof(TextForTapShutterToScanHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: TextForTapShutterToScanHintChanged);

        /// <summary>
        /// Hint text, same pattern.
        /// </summary>
        public string TextForScanningHint
        {
            get { return (string) this.GetValue(TextForScanningHintProperty); }
            set { this.SetValue(TextForScanningHintProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.TextForScanningHint.
        /// </summary>
        private static void TextForScanningHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.TextForScanningHint = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty TextForScanningHintProperty = BindableProperty.Create(nameof(TextForScanningHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: TextForScanningHintChanged);

        /// <summary>
        /// Hint text, same pattern.
        /// </summary>
        public string TextForMoveCloserAndRescanHint
        {
            get { return (string) this.GetValue(TextForMoveCloserAndRescanHintProperty); }
            set { this.SetValue(TextForMoveCloserAndRescanHintProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.TextForMoveCloserAndRescanHint.
        /// </summary>
        private static void TextForMoveCloserAndRescanHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.TextForMoveCloserAndRescanHint = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty TextForMoveCloserAndRescanHintProperty = BindableProperty.Create(nameof(TextForMoveCloserAndRescanHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: TextForMoveCloserAndRescanHintChanged);

        /// <summary>
        /// Hint text, same pattern.
        /// </summary>
        public string TextForMoveFurtherAndRescanHint
        {
            get { return (string) this.GetValue(TextForMoveFurtherAndRescanHintProperty); }
            set { this.SetValue(TextForMoveFurtherAndRescanHintProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.TextForMoveFurtherAndRescanHint.
        /// </summary>
        private static void TextForMoveFurtherAndRescanHintChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string hint)
                {
                    barcodeCountView.Implementation.TextForMoveFurtherAndRescanHint = hint;
                }
            }
        }

        /// <summary>
        /// Null default.
        /// </summary>
        public static readonly BindableProperty TextForMoveFurtherAndRescanHintProperty = BindableProperty.Create(nameof(TextForMoveFurtherAndRescanHint), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: TextForMoveFurtherAndRescanHintChanged);

        /// <summary>
        /// Exit button text, with the same string-only forwarding as ClearHighlightsButtonText but
        /// with a null default.
        /// </summary>
        public string ExitButtonText
        {
            get { return (string) this.GetValue(ExitButtonTextProperty); }
            set { this.SetValue(ExitButtonTextProperty, value); }
        }

        /// <summary>
        /// Forwards non-null strings to Implementation.ExitButtonText.
        /// </summary>
        private static void ExitButtonTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView barcodeCountView && barcodeCountView.Implementation != null)
            {
                if (newValue is string text)
                {
                    barcodeCountView.Implementation.ExitButtonText = text;
                }
            }
        }

        /// <summary>
        /// Null default; ExitButtonTextChanged is the callback.
        /// </summary>
        public static readonly BindableProperty ExitButtonTextProperty = BindableProperty.Create(nameof(ExitButtonText), typeof(string), typeof(Evsanix.DataCapture.Barcode.Count.UI.Unified.BarcodeCountView), propertyChanged: ExitButtonTextChanged);
        /// <summary>
        /// Null after construction. Every change callback checks it before forwarding, and Current
        /// throws while it is null. Values set before it is assigned stay only in the bindable
        /// store.
        /// </summary>
        internal Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared.BarcodeCountViewAbstract Implementation { get; set; }
        /// <summary>
        /// Shared by all instances; settable so that another factory can be used.
        /// </summary>
        internal static Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared.BarcodeCountViewFactory Factory { get; set; } = new Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared.BarcodeCountViewFactory();

        /// <summary>
        /// Static and read from the shared Factory on each access. The default-brush getters check
        /// it before anything else.
        /// </summary>
        public static bool IsSupported
        {
            get { return Factory.IsSupported; }
        }

        /// <summary>
        /// Sets nothing, so Implementation stays null and every Current-based member throws until
        /// it is assigned.
        /// </summary>
        public BarcodeCountView()
        {
        }

        /// <summary>
        /// Not bindable; both directions go through Current, so this throws before an
        /// implementation is attached and keeps no copy on the view.
        /// </summary>
        public IBarcodeFilterHighlightSettings FilterSettings
        {
            get
            {
                return Current.FilterSettings;
            }
            set
            {
                Current.FilterSettings = value;
            }
        }

        /// <summary>
        /// Passes the settings straight to the current implementation; the call throws if none is
        /// attached.
        /// </summary>
        public void SetToolbarSettings(BarcodeCountToolbarSettings settings)
        {
            Current.SetToolbarSettings(settings);
        }

        /// <summary>
        /// Delegates to the implementation through Current, so calling it before attachment throws.
        /// </summary>
        public void ClearHighlights()
        {
            Current.ClearHighlights();
        }

        /// <summary>
        /// Custom add and remove attach handlers to the implementation object, not to this view.
        /// Subscribing before attachment throws. If Implementation is later replaced, earlier
        /// handlers stay on the old object and a remove call goes to the new one.
        /// </summary>
        public event EventHandler<ExitButtonTappedEventArgs> ExitButtonTapped
        {
            add
            {
                Current.ExitButtonTapped += value;
            }
            remove
            {
                Current.ExitButtonTapped -= value;
            }
        }

        /// <summary>
        /// Same forwarding as ExitButtonTapped: handlers live on whichever implementation is
        /// current when they are added or removed.
        /// </summary>
        public event EventHandler<ListButtonTappedEventArgs> ListButtonTapped
        {
            add
            {
                Current.ListButtonTapped += value;
            }
            remove
            {
                Current.ListButtonTapped -= value;
            }
        }

        /// <summary>
        /// Same forwarding as the other tap events; subscribing requires an attached
        /// implementation.
        /// </summary>
        public event EventHandler<SingleScanButtonTappedEventArgs> SingleScanButtonTapped
        {
            add
            {
                Current.SingleScanButtonTapped += value;
            }
            remove
            {
                Current.SingleScanButtonTapped -= value;
            }
        }

        /// <summary>
        /// Delegates to the current implementation; the call throws if none is attached.
        /// </summary>
        public void SetStatusProvider(IBarcodeCountStatusProvider provider)
        {
            Current.SetStatusProvider(provider);
        }

        /// <summary>
        /// Single gate for the non-bindable members: returns Implementation, or throws the same
        /// not-implemented exception as the static brush getters when it is null.
        /// </summary>
        internal Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared.BarcodeCountViewAbstract Current => Implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Internal and virtual, so code in the same assembly can signal initialization or override
        /// the raising.
        /// </summary>
        internal virtual void OnViewInitialized(EventArgs e)
        {
            // The null-conditional call makes raising safe when there are no subscribers.
            ViewInitialized?.Invoke(this, e);
        }
    }
}
