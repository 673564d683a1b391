using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Xamarin.Forms;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified
{
    /// <summary>
    /// Xamarin.Forms view that forwards its bindable properties to a platform implementation built
    /// by Factory. The property values and per-barcode brushes stay on this view, so they can be
    /// replayed onto a new implementation whenever one is created or rebuilt.
    /// </summary>
    public class BarcodeTrackingBasicOverlay : View, IDataCaptureOverlay
    {
        public static readonly BindableProperty BarcodeTrackingProperty = BindableProperty.Create(
            nameof(BarcodeTracking), typeof(BarcodeTracking), typeof(BarcodeTrackingBasicOverlay), null,
            BindingMode.OneWay, null, HandleBarcodeTrackingChanged);

        public static readonly BindableProperty ListenerProperty = BindableProperty.Create(
            nameof(Listener), typeof(IBarcodeTrackingBasicOverlayListener), typeof(BarcodeTrackingBasicOverlay),
            null, BindingMode.OneWay, null, HandleBarcodeTrackingBasicOverlayListenerChanged);

        public static readonly BindableProperty BrushProperty = BindableProperty.Create(
            nameof(Brush), typeof(Brush), typeof(BarcodeTrackingBasicOverlay), null, BindingMode.OneWay, null,
            HandleBrushChanged);

        public static readonly BindableProperty StyleProperty = BindableProperty.Create(
            nameof(Style), typeof(BarcodeTrackingBasicOverlayStyle), typeof(BarcodeTrackingBasicOverlay),
            BarcodeTrackingBasicOverlayStyle.Legacy, BindingMode.OneWay, null, HandleStyleChanged);

        public static readonly BindableProperty ShouldShowScanAreaGuidesProperty = BindableProperty.Create(
            nameof(ShouldShowScanAreaGuides), typeof(bool), typeof(BarcodeTrackingBasicOverlay), true,
            BindingMode.OneWay, null,
            HandleShouldShowScanAreaGuidesChanged);

        /// <summary>
        /// Internal and settable, so the implementation source can be swapped; IsSupported and
        /// every Create call go through it.
        /// </summary>
        internal static BarcodeTrackingBasicOverlayFactory Factory { get; set; } =
            new BarcodeTrackingBasicOverlayFactory();

        /// <summary>
        ///     Gets a value indicating whether the factory has an implementation that supports the
        ///     method calls.
        /// </summary>
        /// <value><c>true</c> if is supported; otherwise, <c>false</c>.</value>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// The property is set before implementation is assigned, so HandleBarcodeTrackingChanged
        /// sees a null implementation and does not build a second one.
        /// </summary>
        internal BarcodeTrackingBasicOverlay(BarcodeTracking barcodeTracking)
        {
            SetValue(BarcodeTrackingProperty, barcodeTracking);
            implementation = Factory.Create(barcodeTracking, this);
        }

        internal BarcodeTrackingBasicOverlay(BarcodeTracking barcodeTracking, DataCaptureView view)
        {
            SetValue(BarcodeTrackingProperty, barcodeTracking);
            implementation = Factory.Create(barcodeTracking, view, this);
        }

        internal BarcodeTrackingBasicOverlay(BarcodeTracking barcodeTracking,
            DataCaptureView view,
            BarcodeTrackingBasicOverlayStyle style)
        {
            SetValue(BarcodeTrackingProperty, barcodeTracking);
            // Style is stored before the implementation exists, so HandleStyleChanged does nothing
            // here. The same style is passed as both the new and the old style.
            SetValue(StyleProperty, style);
            implementation = Factory.Create(barcodeTracking, view, style, style, this);
        }

        /// <summary>
        /// Used when the overlay is declared in XAML. No implementation exists yet; it is built in
        /// InitializeOverlay once a DataCaptureView sends the "InitializeOverlay" message, and the
        /// message name must match the sender's.
        /// </summary>
        public BarcodeTrackingBasicOverlay()
        {
            MessagingCenter.Subscribe<DataCaptureView>(this, "InitializeOverlay", InitializeOverlay);
        }

        /// <summary>
        ///     Creates the overlay giving a reference to the BarcodeTracking instance, a DataCaptureView object and a style for
        ///     the overlay.
        /// </summary>
        /// <returns>The overlay.</returns>
        /// <param name="barcodeTracking">Barcode tracking instance.</param>
        /// <param name="view">Capture view.</param>
        /// <param name="style">Style.</param>
        public static BarcodeTrackingBasicOverlay Create(BarcodeTracking barcodeTracking, DataCaptureView view,
            BarcodeTrackingBasicOverlayStyle style)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            // Only barcodeTracking is checked; view may be null, and the overlay is then created
            // without a view.
            return new BarcodeTrackingBasicOverlay(
                barcodeTracking.RequireNotNull(nameof(barcodeTracking), nameof(Create)), view, style);
        }

        /// <summary>
        ///     Creates the overlay giving a reference to the BarcodeTracking instance and a DataCaptureView object.
        /// </summary>
        /// <returns>The overlay.</returns>
        /// <param name="barcodeTracking">Barcode tracking instance.</param>
        /// <param name="view">Capture view.</param>
        public static BarcodeTrackingBasicOverlay Create(BarcodeTracking barcodeTracking, DataCaptureView view)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            return new BarcodeTrackingBasicOverlay(
                barcodeTracking.RequireNotNull(nameof(barcodeTracking), nameof(Create)), view);
        }

        /// <summary>
        ///     Creates the overlay giving a reference to the BarcodeTracking instance.
        /// </summary>
        /// <returns>The overlay.</returns>
        /// <param name="barcodeTracking">Barcode tracking process.</param>
        public static BarcodeTrackingBasicOverlay Create(BarcodeTracking barcodeTracking)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            return new BarcodeTrackingBasicOverlay(
                barcodeTracking.RequireNotNull(nameof(barcodeTracking), nameof(Create)));
        }

        /// <summary>
        ///     The <c>BarcodeTracking</c> instance to attach this overlay to.
        /// </summary>
        public BarcodeTracking BarcodeTracking
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (BarcodeTracking) GetValue(BarcodeTrackingProperty);
            }
            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                // Null is rejected here, which keeps the null check in InitializeOverlay from
                // firing after a real instance has been set.
                SetValue(BarcodeTrackingProperty,
                    value.RequireNotNull(typeof(BarcodeTracking).Name, nameof(BarcodeTracking)));
            }
        }

        /// <summary>
        /// Rebuilds the implementation only if one already exists. Before that, the new value is
        /// just stored and used later by InitializeOverlay.
        /// </summary>
        static void HandleBarcodeTrackingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeTrackingBasicOverlay barcodeTrackingBasicOverlay &&
                newValue is BarcodeTracking barcodeTracking && barcodeTrackingBasicOverlay.implementation != null)
            {
                // Parent is null or not a DataCaptureView when the overlay is not hosted in one;
                // the replacement is then created without a view.
                var dataCaptureView = barcodeTrackingBasicOverlay.Parent as DataCaptureView;
                // Taken off the parent view before the replacement implementation is created
                // against that same view.
                dataCaptureView?.RemoveOverlay(barcodeTrackingBasicOverlay);
                barcodeTrackingBasicOverlay.implementation = Factory.Create(barcodeTracking, dataCaptureView,
                    barcodeTrackingBasicOverlay.Style,
                    barcodeTrackingBasicOverlay.Style,
                    barcodeTrackingBasicOverlay);
                // The new implementation starts without brush, listener, guide setting or
                // per-barcode brushes, so all of them are pushed again.
                barcodeTrackingBasicOverlay.InitializeOverlay(dataCaptureView);
            }
        }

        /// <summary>
        ///     The listener an object has to implement to receive events about the session getting updated.
        /// </summary>
        public IBarcodeTrackingBasicOverlayListener Listener
        {
            get => GetValue(ListenerProperty) as IBarcodeTrackingBasicOverlayListener;

            set => SetValue(ListenerProperty, value);
        }

        static void HandleBarcodeTrackingBasicOverlayListenerChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            // A listener set before the implementation exists is only stored; InitializeOverlay
            // applies it later.
            if (bindable is BarcodeTrackingBasicOverlay barcodeTrackingBasicOverlay &&
                barcodeTrackingBasicOverlay.implementation != null)
            {
                barcodeTrackingBasicOverlay.Current.Listener = newValue as IBarcodeTrackingBasicOverlayListener;
            }
        }

        /// <summary>
        ///     The default brush used for each tracked barcode. It is the brush defined for the <c>Legacy</c> style.
        /// </summary>
        [Obsolete]
        public static Brush DefaultBrush
        {
            get
            {
                // DefaultBrush is a delegate here. If it is unset, that is treated the same as an
                // unsupported platform.
                if (!IsSupported || BarcodeTrackingBasicOverlayAbstract.DefaultBrush == null)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return BarcodeTrackingBasicOverlayAbstract.DefaultBrush();
            }
        }

        /// <summary>
        ///     Gets the default brush used for each tracked barcode with the given style.
        /// </summary>
        /// <returns>The default brush for style.</returns>
        /// <param name="style">Style.</param>
        public static Brush DefaultBrushForStyle(BarcodeTrackingBasicOverlayStyle style)
        {
            if (!IsSupported || BarcodeTrackingBasicOverlayAbstract.DefaultBrushForStyle == null)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            return BarcodeTrackingBasicOverlayAbstract.DefaultBrushForStyle(style);
        }

        /// <summary>
        ///     The brush used for each tracked barcode.
        /// </summary>
        public Brush Brush
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (Brush) GetValue(BrushProperty);
            }
            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                SetValue(BrushProperty, value);
            }
        }

        static void HandleBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeTrackingBasicOverlay barcodeTrackingBasicOverlay &&
                barcodeTrackingBasicOverlay.implementation != null)
            {
                // A null brush, or any value that is not a Brush, reaches the implementation as
                // null.
                barcodeTrackingBasicOverlay.Current.Brush = newValue as Brush;
            }
        }

        /// <summary>
        ///     The visual style to be applied to the overlay.
        /// </summary>
        public BarcodeTrackingBasicOverlayStyle Style
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (BarcodeTrackingBasicOverlayStyle)GetValue(StyleProperty);
            }
            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                SetValue(StyleProperty, value);
            }
        }

        /// <summary>
        /// A new implementation is built only if both an implementation and a BarcodeTracking
        /// exist; otherwise the style is just stored. On the first change, oldValue is the Legacy
        /// default.
        /// </summary>
        static void HandleStyleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeTrackingBasicOverlay barcodeTrackingBasicOverlay &&
                newValue is BarcodeTrackingBasicOverlayStyle newStyle)
            {
                var oldStyle = (BarcodeTrackingBasicOverlayStyle)oldValue;
                if (barcodeTrackingBasicOverlay.implementation != null)
                {
                    if (barcodeTrackingBasicOverlay.BarcodeTracking != null)
                    {
                        var dataCaptureView = barcodeTrackingBasicOverlay.Parent as DataCaptureView;
                        dataCaptureView?.RemoveOverlay(barcodeTrackingBasicOverlay);
                        barcodeTrackingBasicOverlay.implementation = Factory.Create(
                            barcodeTrackingBasicOverlay.BarcodeTracking,
                            dataCaptureView, newStyle, oldStyle, barcodeTrackingBasicOverlay);
                        barcodeTrackingBasicOverlay.InitializeOverlay(dataCaptureView);
                    }
                }
            }
        }

        /// <summary>
        ///     Sets the brush to use to draw the passed tracked barcode.
        /// </summary>
        /// <remarks>
        ///     The tracked barcode object is available from both the <c>BarcodeTracking</c> instance
        ///     and from the <c>BarcodeTrackingBasicOverlayListener</c> one. The new brush will be effective as
        ///     soon as the next callback of the listener is invoked. For instance, if the brush
        ///     is applied in an implementation of <c>BarcodeTrackingBasicOverlayListener.OnSessionUpdatedAsync()</c>, the
        ///     brush will be effective immediately.
        /// </remarks>
        /// <param name="trackedBarcode">The tracked barcode to change the brush to.</param>
        /// <param name="brush">The brush to use.</param>
        public void SetBrushForTrackedBarcode(TrackedBarcode trackedBarcode, Brush brush)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            trackedBarcode
                .RequireNotNull(nameof(trackedBarcode), nameof(SetBrushForTrackedBarcode));

            // implementation is null for a XAML overlay that has not been initialised. The brush
            // is still recorded below, so it takes effect once InitializeOverlay runs.
            implementation?.SetBrushForTrackedBarcode(trackedBarcode, brush);
            // Setting a brush again for the same barcode overwrites the earlier entry. A null
            // brush is stored as well.
            this.brushForTrackedBarcode[trackedBarcode] = brush;
        }

        /// <summary>
        ///     Clears the brushes set for each tracked barcode.
        /// </summary>
        /// <remarks>
        ///     After calling this method, no brushes are set on tracked barcodes by this overlay.
        /// </remarks>
        public void ClearTrackedBarcodeBrushes()
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            implementation?.ClearTrackedBarcodeBrushes();
            // Clearing the record as well keeps a rebuilt implementation from getting the old
            // brushes back.
            this.brushForTrackedBarcode.Clear();
        }

        /// <summary>
        ///     Sets a value indicates whether the overlay should show guide views when scanning against a location requirement is
        ///     active, whether using barcode capture guiding design or basic design.
        /// </summary>
        /// <remarks>
        ///     Use it to make guides only invisible, default value is <c>true</c>. The visibility of the entire
        ///     location selection needs to be handled by the developer (by setting LocationSelection to `null`
        ///     rather than refraining from setting ScanArea).
        /// </remarks>
        public bool ShouldShowScanAreaGuides
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (bool)GetValue(ShouldShowScanAreaGuidesProperty);
            }
            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                SetValue(ShouldShowScanAreaGuidesProperty, value);
            }
        }

        static void HandleShouldShowScanAreaGuidesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeTrackingBasicOverlay barcodeTrackingBasicOverlay && newValue is bool shouldShowGuides)
            {
                if (barcodeTrackingBasicOverlay.implementation != null)
                {
                    barcodeTrackingBasicOverlay.Current.ShouldShowScanAreaGuides = shouldShowGuides;
                }
            }
        }

        /// <summary>
        ///     Method that has to be called when the view is attached to the parent
        ///     When barcodeTrackingBasicOverlay is instantiated as the Barcode Tracking component is added to the view
        ///     then view != null, Barcode tracking and Style is already set
        ///     when overlay is instantiated in XAML to a View Then
        ///     view == null,  style is preset, but barcodeTracking = null
        ///     then initialize the overlay with the input from the view
        /// </summary>
        protected void InitializeOverlay(DataCaptureView view)
        {
            // Creates the implementation only on the XAML path; after a rebuild it already exists
            // and only the replay below runs. Throws if no BarcodeTracking has been bound by then.
            if (implementation == null)
            {
                if (BarcodeTracking == null)
                {
                    throw new InvalidOperationException(
                        $"{nameof(BarcodeTracking)} is null. Provide {nameof(BarcodeTracking)} instance for the overlay to work correctly");
                }

                implementation = Factory.Create(BarcodeTracking, view, Style, Style, this);
            }

            Current.Brush = Brush;
            Current.Listener = Listener;
            Current.ShouldShowScanAreaGuides = ShouldShowScanAreaGuides;
            // Entries are removed only by ClearTrackedBarcodeBrushes, so every brush set since
            // then is replayed. An empty record clears any brushes the implementation already
            // holds.
            if (brushForTrackedBarcode.Count == 0)
            {
                Current.ClearTrackedBarcodeBrushes();
            }
            else
            {
                foreach (KeyValuePair<TrackedBarcode, Brush> trackedBarcodeBrush in brushForTrackedBarcode)
                {
                    Current.SetBrushForTrackedBarcode(trackedBarcodeBrush.Key, trackedBarcodeBrush.Value);
                }
            }
        }

        /// <summary>
        /// Throws rather than returning null, which is why the change handlers test implementation
        /// before using Current.
        /// </summary>
        internal BarcodeTrackingBasicOverlayAbstract Current
        {
            get => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }

        /// <summary>
        /// Null until one of the internal constructors or InitializeOverlay assigns it.
        /// </summary>
        internal BarcodeTrackingBasicOverlayAbstract implementation;

        readonly Dictionary<TrackedBarcode, Brush> brushForTrackedBarcode = new Dictionary<TrackedBarcode, Brush>();
    }
}
