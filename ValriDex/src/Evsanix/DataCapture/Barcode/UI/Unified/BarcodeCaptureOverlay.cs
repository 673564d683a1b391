namespace Evsanix.DataCapture.Barcode.UI.Unified
{
    using Evsanix.DataCapture.Barcode.Unified.Implementation;
    using Evsanix.DataCapture.Barcode.UI.Unified.Shared;
    using Evsanix.DataCapture.Core.Additions;
    using Evsanix.DataCapture.Core.UI.Overlay.Unified;
    using Evsanix.DataCapture.Core.UI.Style.Unified;
    using Evsanix.DataCapture.Core.UI.Unified;
    using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;

    using Xamarin.Forms;

    /// <summary>Barcode, capture overlay used to show the captured results and to visualize highlights.</summary>
    /// <remarks><para>This overlay won't be shown on UI unless you provide a valid <see cref="Evsanix.DataCapture.Core.UI.Unified.DataCaptureView.DataCaptureView"/> instance.</para></remarks>
    public class BarcodeCaptureOverlay : View, IDataCaptureOverlay
    {
        /// <summary>Normal representation of this class in platform's imperative code.</summary>
        internal BarcodeCaptureOverlayAbstract Implementation { get; private set; }

        /// <summary>Collection of properties to set when native <see cref="Implementation"/> can be created.</summary>
        private readonly System.Collections.Generic.Dictionary<string, object> properties = new System.Collections.Generic.Dictionary<string, object>();

        /// <summary>Designated initializer.</summary>
        /// <param name="barcodeCapture">Barcode, capture object used to capture the scan results.</param>
        /// <param name="view">Scan results presenter UI component.</param>
        /// <param name="style">Overlay appearance style <seealso cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle" />.</param>
        internal BarcodeCaptureOverlay(Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture barcodeCapture, DataCaptureView view, BarcodeCaptureOverlayStyle style)
        {
            // These values are set before Implementation exists, so the change handlers return
            // early instead of rebuilding a native overlay that is about to be created anyway.
            this.SetValue(BarcodeCaptureProperty, barcodeCapture);
            this.SetValue(StyleProperty, style);

            // The same style is given as current and previous, so the brush is defaulted only if
            // it is null or already equals this style's default.
            this.Implementation = BarcodeCaptureOverlay.Factory.Create(barcodeCapture, view, style, style, this);
        }

        /// <summary>Neutral initializer.</summary>
        /// <param name="barcodeCapture">Barcode, capture object used to capture the scan results.</param>
        /// <param name="view">Scan results presenter UI component.</param>
        internal BarcodeCaptureOverlay(Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture barcodeCapture, DataCaptureView view)
        {
            this.SetValue(BarcodeCaptureProperty, barcodeCapture);
            this.Implementation = BarcodeCaptureOverlay.Factory.Create(barcodeCapture, view, this);
        }

        /// <summary>Neutral initializer.</summary>
        /// <param name="barcodeCapture">Barcode, capture object used to capture the scan results.</param>
        internal BarcodeCaptureOverlay(Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture barcodeCapture)
        {
            this.SetValue(BarcodeCaptureProperty, barcodeCapture);
            this.Implementation = BarcodeCaptureOverlay.Factory.Create(barcodeCapture, this);
        }

        /// <summary>Checks platform availability status.</summary>
        /// <remarks>Certain platforms from declared might be implemented on a different assembly. These won't be available if it's accessed from this one.</remarks>
        public static bool IsSupported
        {
            // Every public member checks this first and throws when the factory reports no
            // support. That makes the reference assembly fail loudly rather than act as a silent
            // no-op.
            get { return BarcodeCaptureOverlay.Factory.IsSupported; }
        }

        /// <summary>Code behind constructor for xaml bound controls.</summary>
        public BarcodeCaptureOverlay()
        {
            // XAML path. No Implementation exists until a DataCaptureView sends
            // "InitializeOverlay", and that view becomes the parent passed in. Until then property
            // handlers return early, and values live only in bindable properties and the
            // properties dictionary.
            MessagingCenter.Subscribe<DataCaptureView>(
              this, "InitializeOverlay", this.InitializeOverlay);
        }

        /// <summary>Creates an overlay visualizing scan results from barcode, capture object to be added to a view to screen.</summary>
        /// <param name="barcodeCapture">Barcode, capture object used to capture the scan results.</param>
        /// <param name="view">Scan results presenter UI component.</param>
        /// <param name="style">Overlay appearance style <seealso cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle" />.</param>
        /// <returns>Scan results overlay.</returns>
        public static BarcodeCaptureOverlay Create(Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture barcodeCapture,
          Evsanix.DataCapture.Core.UI.Unified.DataCaptureView view,
          BarcodeCaptureOverlayStyle style)
        {
            // The support check comes before the null check, so an unsupported platform always
            // reports NotImplemented, even for a null argument.
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeCaptureOverlay(ArgumentValidation.RequireNotNull(barcodeCapture, "barcodeCapture", "Create"), view, style);
        }

        /// <summary>Creates an overlay visualizing scan results from barcode, capture object to be added to a view to screen. Overlay style <see cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle.Legacy" /> will be applied.</summary>
        /// <param name="barcodeCapture">Barcode, capture object used to capture the scan results.</param>
        /// <param name="view">Scan results presenter UI component.</param>
        /// <returns>Scan results overlay.</returns>
        public static BarcodeCaptureOverlay Create(
          Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture barcodeCapture,
          Evsanix.DataCapture.Core.UI.Unified.DataCaptureView view)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeCaptureOverlay(ArgumentValidation.RequireNotNull(barcodeCapture, "barcodeCapture", "Create"), view);
        }

        /// <summary>Creates an overlay visualizing scan results from barcode, capture object. To be added to a view to screen: This overlay won\'t be shown on UI unless <seealso cref="Evsanix.DataCapture.Core.UI.Unified.DataCaptureView.DataCaptureView" /> is provided. Overlay style <see cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle.Legacy" /> will be applied.</summary>
        /// <param name="barcodeCapture">Barcode, capture object used to capture the scan results.</param>
        /// <returns>Scan results overlay.</returns>
        public static BarcodeCaptureOverlay Create(Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture barcodeCapture)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeCaptureOverlay(
                    ArgumentValidation.RequireNotNull(barcodeCapture, "barcodeCapture", "Create"));
        }

        /// <summary>Barcode, capture object used to capture the scan results that will be visualized by the overlay.</summary>
        public Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture BarcodeCapture
        {
            get
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                return this.GetValue(BarcodeCaptureProperty) as Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture;
            }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                this.SetValue(BarcodeCaptureProperty, ArgumentValidation.RequireNotNull(value, "BarcodeCapture", "BarcodeCapture"));
            }
        }

        /// <summary>Barcode, capture object used to capture the scan results that will be visualized by the overlay.</summary>
        public static readonly BindableProperty BarcodeCaptureProperty =
            BindableProperty.Create(
            propertyName: "BarcodeCapture",
            returnType: typeof(Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture),
            declaringType: typeof(BarcodeCaptureOverlay),
            defaultValue: null,
            defaultBindingMode: Xamarin.Forms.BindingMode.OneWay,
            propertyChanged: BarcodeCaptureOverlay.HandleBarcodeCaptureChanged
            );


        /// <summary>Called when the <see cref="BarcodeCapture" /> property changes, it can and should only happen when overlay is created</summary>
        /// <param name="bindable">Bindable.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        private static void HandleBarcodeCaptureChanged(
            BindableObject bindable,
            object oldValue,
            object newValue)
        {
            if (!(bindable is BarcodeCaptureOverlay overlay)) return;

            if (!(newValue is Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture barcodeCapture)) return;

            // While Implementation is null (during construction, or before XAML initialization),
            // nothing is rebuilt. InitializeOverlay picks up the value later.
            if (overlay.Implementation == null) return;

            // Parent is a DataCaptureView only when the overlay sits inside one. Otherwise view is
            // null and the rebuilt native overlay is not attached to any view.
            var view = overlay.Parent as DataCaptureView;
            // The overlay is removed first so the view does not keep the overlay bound to the
            // previous capture.
            view?.RemoveOverlay(overlay);

            // Style is passed as both the new and the previous style, so a custom brush survives
            // unless it equals this style's default. If the new implementation assigns a default
            // Brush while it is being built, Implementation still points at the old object at that
            // moment, so HandleBrushChanged reaches the old native overlay. InitializeOverlay then
            // applies the brush to the new one.
            overlay.Implementation = BarcodeCaptureOverlay.Factory.Create(barcodeCapture, view, overlay.Style, overlay.Style, overlay);

            // The new native overlay starts from its own defaults. This call reapplies Brush,
            // Viewfinder, the guides flag and the stored SetProperty values to it.
            overlay.InitializeOverlay(view);
        }
        /// <summary>Viewfinder property, sets the appearance of the scanning viewfinder <seealso cref="Evsanix.DataCapture.Core.UI.Viewfinder.Unified.IViewfinder" />.</summary>
        public Evsanix.DataCapture.Core.UI.Viewfinder.Unified.IViewfinder Viewfinder
        {
            get
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                return GetValue(ViewfinderProperty) as Evsanix.DataCapture.Core.UI.Viewfinder.Unified.IViewfinder;
            }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                SetValue(ViewfinderProperty, value);
            }
        }

        /// <summary>Viewfinder property, sets the appearance of the scanning viewfinder <seealso cref="Evsanix.DataCapture.Core.UI.Viewfinder.Unified.IViewfinder" />.</summary>
        public static readonly BindableProperty ViewfinderProperty =
            BindableProperty.Create(
            propertyName: "Viewfinder",
            returnType: typeof(Evsanix.DataCapture.Core.UI.Viewfinder.Unified.IViewfinder),
            declaringType: typeof(BarcodeCaptureOverlay),
            defaultValue: null,
            defaultBindingMode: Xamarin.Forms.BindingMode.OneWay,
            propertyChanged: BarcodeCaptureOverlay.HandleViewfinderChanged
            );


        /// <summary>Called when the <c>Viewfinder</c> property changes.</summary>
        /// <param name="bindable">Bindable.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        private static void HandleViewfinderChanged(
            BindableObject bindable,
            object oldValue,
            object newValue)
        {
            if (!(bindable is BarcodeCaptureOverlay overlay)) return;

            // Before the native overlay exists, the value is kept only in the bindable property,
            // and InitializeOverlay applies it later.
            if (overlay.Implementation == null) return;

            // Null, or any value that is not an IViewfinder, clears the native viewfinder.
            overlay.Current.Viewfinder = newValue as Evsanix.DataCapture.Core.UI.Viewfinder.Unified.IViewfinder;
        }
        /// <summary>Brush used to visualize tracked barcodes.</summary>
        public Evsanix.DataCapture.Core.UI.Style.Unified.Brush Brush
        {
            get
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                return GetValue(BrushProperty) as Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
            }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                // Null is rejected here, yet the getter can still return null while nothing has
                // been assigned, because the default is null.
                SetValue(BrushProperty, ArgumentValidation.RequireNotNull(value, "Brush", "Brush"));
            }
        }

        /// <summary>Brush used to visualize tracked barcodes.</summary>
        public static readonly BindableProperty BrushProperty =
            BindableProperty.Create(
            propertyName: "Brush",
            returnType: typeof(Evsanix.DataCapture.Core.UI.Style.Unified.Brush),
            declaringType: typeof(BarcodeCaptureOverlay),
            defaultValue: null,
            defaultBindingMode: Xamarin.Forms.BindingMode.OneWay,
            propertyChanged: BarcodeCaptureOverlay.HandleBrushChanged
            );


        /// <summary>Called when the <c>Brush</c> property changes.</summary>
        /// <param name="bindable">Bindable.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        private static void HandleBrushChanged(
            BindableObject bindable,
            object oldValue,
            object newValue)
        {
            if (!(bindable is BarcodeCaptureOverlay overlay)) return;
            // Null and non-Brush values are ignored, so the native overlay keeps its previous
            // brush.
            if (!(newValue is Evsanix.DataCapture.Core.UI.Style.Unified.Brush brush)) return;

            if (overlay.Implementation == null) return;

            overlay.Current.Brush = brush;
        }
        /// <summary>Default brush used to visualize tracked barcodes when style is <see cref="Style.Rounded" />.</summary>
        /// <remarks><para>If scanned codes counter is reset at some point, or a view is removed and added again <see cref="BarcodeCaptureOverlay.Brush" /> won\'t return the current brush. Returned value after counter reset begins with the default implementation of <see cref="Evsanix.DataCapture.Core.UI.Style.Brush" />. Overlay style <see cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle.Legacy" /> will be applied.</para></remarks>
        [System.ObsoleteAttribute]
        public static Evsanix.DataCapture.Core.UI.Style.Unified.Brush DefaultBrush
        {
            get
            {
                // The default brush comes from a delegate that platform code may leave unassigned.
                // An unassigned delegate is reported the same way as an unsupported platform.
                if (!IsSupported || BarcodeCaptureOverlayAbstract.DefaultBrush == null) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                return BarcodeCaptureOverlayAbstract.DefaultBrush();
            }
        }

        /// <summary>Returns the default brush for a given style.</summary>
        /// <remarks><para>If scanned codes counter is reset at some point, or a view is removed and added again <see cref="BarcodeCaptureOverlay.Brush" /> won\'t return the current brush. Returned value after counter reset begins with the default implementation of <see cref="Evsanix.DataCapture.Core.UI.Style.Brush" />.</para></remarks>
        public static Evsanix.DataCapture.Core.UI.Style.Unified.Brush DefaultBrushForStyle(BarcodeCaptureOverlayStyle style)
        {
            // The same rule applies here: a missing delegate means unsupported, even when
            // IsSupported is true.
            if (!IsSupported || BarcodeCaptureOverlayAbstract.DefaultBrushForStyle == null) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return BarcodeCaptureOverlayAbstract.DefaultBrushForStyle(style);
        }
        /// <summary>Flag to show the scan area guides.</summary>
        public bool ShouldShowScanAreaGuides
        {
            get
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                return (bool)GetValue(ShouldShowScanAreaGuidesProperty);
            }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                SetValue(ShouldShowScanAreaGuidesProperty, value);
            }
        }

        /// <summary>Flag to show the scan area guides.</summary>
        public static readonly BindableProperty ShouldShowScanAreaGuidesProperty =
            BindableProperty.Create(
            propertyName: "ShouldShowScanAreaGuides",
            returnType: typeof(bool),
            declaringType: typeof(BarcodeCaptureOverlay),
            defaultValue: null,
            defaultBindingMode: Xamarin.Forms.BindingMode.OneWay,
            propertyChanged: BarcodeCaptureOverlay.HandleShouldShowScanAreaGuidesChanged
            );


        /// <summary>Called when the <c>ShouldShowScanAreaGuides</c> property changes.</summary>
        /// <param name="bindable">Bindable.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        private static void HandleShouldShowScanAreaGuidesChanged(
            BindableObject bindable,
            object oldValue,
            object newValue)
        {
            if (!(bindable is BarcodeCaptureOverlay overlay)) return;
            if (!(newValue is bool shouldShowScanAreaGuides)) return;

            if (overlay.Implementation == null) return;

            overlay.Current.ShouldShowScanAreaGuides = shouldShowScanAreaGuides;
        }
        /// <summary>Overlay appearance style.</summary>
        /// <remarks><para>Style defines the overlay visual aspect; <see cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle.Legacy"/> should be used when designing and optimizing scanning in small boxes. <see cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle.Rounded"/> should be preferred when scanning in the whole surface of the screen. Using <see cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle.Rounded"/> style makes codes appear first in a capsule shape that indicates the code has been recognized. Once the developer has accepted the code it becomes entirely highlighted. <see cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle.Frame"/> style will remove all highlight overlays and present the area of interest as a frame.</para></remarks>
        public BarcodeCaptureOverlayStyle Style
        {
            get
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                return (BarcodeCaptureOverlayStyle)GetValue(StyleProperty);
            }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                SetValue(StyleProperty, value);
            }
        }

        /// <summary>Overlay appearance style.</summary>
        /// <remarks><para>Style defines the overlay visual aspect; <see cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle.Legacy"/> should be used when designing and optimizing scanning in small boxes. <see cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle.Rounded"/> should be preferred when scanning in the whole surface of the screen. Using <see cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle.Rounded"/> style makes codes appear first in a capsule shape that indicates the code has been recognized. Once the developer has accepted the code it becomes entirely highlighted. <see cref="Evsanix.DataCapture.Barcode.Capture.Unified.BarcodeCapture.OverlayStyle.Frame"/> style will remove all highlight overlays and present the area of interest as a frame.</para></remarks>
        public static readonly BindableProperty StyleProperty =
            BindableProperty.Create(
            propertyName: "Style",
            returnType: typeof(BarcodeCaptureOverlayStyle),
            declaringType: typeof(BarcodeCaptureOverlay),
            defaultValue: BarcodeCaptureOverlayStyle.Legacy,
            defaultBindingMode: Xamarin.Forms.BindingMode.OneWay,
            propertyChanged: BarcodeCaptureOverlay.HandleStyleChanged
            );


        /// <summary>Called when the <c>Style</c> property changes, it can and should only happen when overlay is created</summary>
        /// <param name="bindable">Bindable.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        private static void HandleStyleChanged(
            BindableObject bindable,
            object oldValue,
            object newValue)
        {
            if (!(bindable is BarcodeCaptureOverlay overlay)) return;
            if (!(newValue is BarcodeCaptureOverlayStyle style)) return;

            // A rebuild needs a capture object. Without one the new style stays only in the
            // bindable property until InitializeOverlay runs.
            if (overlay.Implementation == null || overlay.BarcodeCapture == null) return;

            var view = overlay.Parent as DataCaptureView;
            view?.RemoveOverlay(overlay);

            // The old style is passed as the previous style, so the brush is replaced only if it
            // still equals that style's default. For example, going from Legacy to Rounded with
            // the Legacy default brush untouched switches to the Rounded default, while a custom
            // brush is kept.
            overlay.Implementation = BarcodeCaptureOverlay.Factory.Create(overlay.BarcodeCapture, view, style, (BarcodeCaptureOverlayStyle)oldValue, overlay);

            overlay.InitializeOverlay(view);
        }

        /// <summary>Sets one of the specific properties of the overlay.</summary>
        ///
        /// <param name="name">Name of the property to set.</param>
        /// <param name="value">Value of the property to set.</param>
        ///
        /// <exception cref="Java.Lang.IllegalArgumentException">Thrown when a null name is provided.</exception>
        /// <exception cref="Java.Lang.ClassCastException">Thrown when property is not the one expected by the feature.</exception>
        public void SetProperty(string name, object value)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            ArgumentValidation.RequireNotNull(name, "name", "SetProperty");
            // The property is forwarded at once only if a native overlay already exists.
            this.Implementation?.SetProperty(name, value);
            // The property is also stored, so it is replayed by InitializeOverlay and after every
            // rebuild. Setting the same name again replaces the stored value.
            properties[name] = value;
        }

        /// <summary>Initializes the Platform native overlay.</summary>
        /// <param name="view">View to which the overlay is going to be attached.</param>
        protected void InitializeOverlay(DataCaptureView view)
        {
            // An existing implementation is reused. Only the XAML path reaches the creation
            // branch.
            if (this.Implementation == null)
            {
              if (this.BarcodeCapture == null)
              {
                throw new System.InvalidOperationException("BarcodeCapture is null. Provide BarcodeCapture instance for the overlay to work correctly");
              }

              // The current style is used as both new and previous, so a brush set in markup is
              // kept unless it equals this style's default.
              this.Implementation = BarcodeCaptureOverlay.Factory.Create(this.BarcodeCapture, view, this.Style, this.Style, this);
            }

            // Bindable values are pushed explicitly, because their change handlers did nothing
            // while Implementation was null.
            this.Current.Brush = this.Brush;
            this.Current.Viewfinder = this.Viewfinder;
            this.Current.ShouldShowScanAreaGuides = this.ShouldShowScanAreaGuides;

            // Stored properties are applied after the typed ones, so they take effect last if both
            // touch the same native setting.
            foreach (System.Collections.Generic.KeyValuePair<string, object> kvp in this.properties)
            {
                this.Current.SetProperty(kvp.Key, kvp.Value);
            }
        }

        /// <summary>Barcode, capture overlay is responsible to visualize the results from the capture.</summary>
        internal BarcodeCaptureOverlayAbstract Current => this.Implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>Implementation of the factory pattern used to create instances.</summary>
        internal static BarcodeCaptureOverlayFactory Factory { get; set; } = new BarcodeCaptureOverlayFactory();
    }
}
