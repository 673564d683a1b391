/*
 * Wraps a Xamarin.Forms layout around a platform-side DataCaptureViewAbstract held in
 * Implementation, and forwards settings and collections to it. Each public member first checks the
 * static IsSupported flag from Factory and throws NotImplementedInReferenceAssembly when that flag
 * is false. The bindable-property setters store values through SetValue. The static change
 * handlers then push the new value to Implementation, but only when Implementation is non-null, so
 * values set earlier stay only in the bindable store. Overlays, controls, listeners and
 * string-keyed properties go to Implementation when it exists, and are recorded in local
 * collections either way.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Gestures.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Unified.Shared;
using Xamarin.Forms;
using Point = Xamarin.Forms.Point;

namespace Evsanix.DataCapture.Core.UI.Unified
{
  public class DataCaptureView : Layout<View>
  {
    #region BindableProperty

    /// <summary>
    /// Two-way by default; the change handler passes the new context straight to Implementation,
    /// including null.
    /// </summary>
    public static readonly BindableProperty DataCaptureContextProperty = BindableProperty.Create(
      nameof(DataCaptureContext),
      typeof(DataCaptureContext),
      typeof(DataCaptureView),
      defaultValue: default(DataCaptureContext),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleDataCaptureContextChanged);

    /// <summary>
    /// The handlers for this property and the next four forward a value only when newValue passes
    /// an `is` type test. A null newValue is therefore not passed on, unlike the context and
    /// gesture properties.
    /// </summary>
    public static readonly BindableProperty ScanAreaMarginsProperty = BindableProperty.Create(
      nameof(ScanAreaMargins),
      typeof(MarginsWithUnit),
      typeof(DataCaptureView),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleScanAreaMarginsChanged);

    public static readonly BindableProperty PointOfInterestProperty = BindableProperty.Create(
      nameof(PointOfInterest),
      typeof(PointWithUnit),
      typeof(DataCaptureView),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandlePointOfInterestChanged);

    public static readonly BindableProperty LogoAnchorProperty = BindableProperty.Create(
      nameof(LogoAnchor),
      typeof(Anchor),
      typeof(DataCaptureView),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleLogoAnchorChanged);

    public static readonly BindableProperty LogoOffsetProperty = BindableProperty.Create(
      nameof(LogoOffset),
      typeof(PointWithUnit),
      typeof(DataCaptureView),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleLogoOffsetChanged);

    public static readonly BindableProperty LogoStyleProperty = BindableProperty.Create(
      nameof(LogoStyle),
      typeof(LogoStyle),
      typeof(DataCaptureView),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleLogoStyleChanged);

    /// <summary>
    /// The FocusGesture and ZoomGesture handlers use `as`, so they pass a null value through to
    /// Implementation as well.
    /// </summary>
    public static readonly BindableProperty FocusGestureProperty = BindableProperty.Create(
      nameof(FocusGesture),
      typeof(IFocusGesture),
      typeof(DataCaptureView),
      defaultValue: default(IFocusGesture),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleFocusGestureChanged);

    public static readonly BindableProperty ZoomGestureProperty = BindableProperty.Create(
      nameof(ZoomGesture),
      typeof(IZoomGesture),
      typeof(DataCaptureView),
      defaultValue: default(IZoomGesture),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleZoomGestureChanged);

    #endregion

    /// <summary>
    /// This is null after construction. Assigning it is a plain store: it neither pushes the
    /// current bindable values nor replays the recorded collections. While it is null, every `?.`
    /// forwarding call in this class is skipped.
    /// </summary>
    internal DataCaptureViewAbstract Implementation { get; set; }

    /// <summary>
    /// Settable so that another factory can be used; IsSupported reads it at once.
    /// </summary>
    internal static DataCaptureViewFactory Factory { get; set; } = new DataCaptureViewFactory();

    /// <summary>
    /// Raised only through OnViewInitialized; nothing in this class calls that method itself.
    /// </summary>
    internal event EventHandler ViewInitialized;

    public static bool IsSupported => Factory.IsSupported;
    /// <summary>
    /// These collections record what has been added and removed whether or not Implementation
    /// exists. As hash sets, adding the same item twice keeps one entry, and removing an absent
    /// item does nothing.
    /// </summary>
    internal ISet<IDataCaptureOverlay> Overlays { get; set; } = new HashSet<IDataCaptureOverlay>();
    internal ISet<IControl> Controls { get; set; } = new HashSet<IControl>();
    internal ISet<IDataCaptureViewListener> Listeners { get; set; } = new HashSet<IDataCaptureViewListener>();
    /// <summary>
    /// SetProperty writes through the indexer, so the last value set for a name wins and repeating
    /// a name never throws.
    /// </summary>
    internal IDictionary<string, object> Properties { get; set; } = new Dictionary<string, object>();

    /// <summary>
    /// Implementation stays null here, so bindable changes made right after construction are stored
    /// but not forwarded.
    /// </summary>
    public DataCaptureView()
    { }

    public DataCaptureContext DataCaptureContext {
      // The `as` cast yields null for a missing value instead of throwing, unlike the direct casts
      // used by the margin, point, anchor and logo getters.
      get => IsSupported ? GetValue(DataCaptureContextProperty) as DataCaptureContext : throw ArgumentValidation.NotImplementedInReferenceAssembly();
      set
      {
        if (IsSupported)
        {
          // SetValue runs the change handler only when the value differs from the stored one, so
          // re-setting the same context does not forward it again.
          SetValue(DataCaptureContextProperty, value);
        }
        else
        {
          throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
      }
    }

    private static void HandleDataCaptureContextChanged(BindableObject bindable, object oldValue, object newValue)
    {
      // The type test guards the cast of bindable. With a null Implementation the change has no
      // effect on the platform side, and the value remains only in the bindable store.
      if (bindable is DataCaptureView dataCaptureView && dataCaptureView.Implementation != null)
      {
        dataCaptureView.Implementation.DataCaptureContext = newValue as DataCaptureContext;
      }
    }

    public void AddOverlay(IDataCaptureOverlay overlay)
    {
      if (!IsSupported)
      {
        throw ArgumentValidation.NotImplementedInReferenceAssembly();
      }
      overlay.RequireNotNull(nameof(overlay));

      // Implementation is called before the set is updated, so if that call throws, the overlay is
      // not recorded. A duplicate add still calls Implementation again, even though the set keeps
      // a single entry.
      Implementation?.AddOverlay(overlay);
      Overlays.Add(overlay);

      if (overlay is View overlayView)
      {
        // Parent is reassigned only when it is not already this view. For an overlay whose Parent
        // is null, the null-conditional yields null and `?? false` treats it as not parented, so
        // Parent becomes this view.
        if (!(overlayView.Parent?.Equals(this) ?? false))
        {
          overlayView.Parent = this;
        }
      }
    }

    public void RemoveOverlay(IDataCaptureOverlay overlay)
    {
      if (!IsSupported)
      {
        throw ArgumentValidation.NotImplementedInReferenceAssembly();
      }
      overlay.RequireNotNull(nameof(overlay));

      Implementation?.RemoveOverlay(overlay);
      // Removing an overlay that was never added is not an error, because HashSet.Remove just
      // returns false; Implementation is still called.
      Overlays.Remove(overlay);
    }

    public void AddControl(IControl control)
    {
      if (!IsSupported)
      {
        throw ArgumentValidation.NotImplementedInReferenceAssembly();
      }
      control.RequireNotNull(nameof(control));

      Implementation?.AddControl(control);
      Controls.Add(control);
    }

    public void RemoveControl(IControl control)
    {
      if (!IsSupported)
      {
        throw ArgumentValidation.NotImplementedInReferenceAssembly();
      }
      control.RequireNotNull(nameof(control));

      Implementation?.RemoveControl(control);
      Controls.Remove(control);
    }

    public void AddListener(IDataCaptureViewListener listener)
    {
      if (!IsSupported)
      {
        throw ArgumentValidation.NotImplementedInReferenceAssembly();
      }
      listener.RequireNotNull(nameof(listener));

      Implementation?.AddListener(listener);
      Listeners.Add(listener);
    }

    public void RemoveListener(IDataCaptureViewListener listener)
    {
      if (!IsSupported)
      {
        throw ArgumentValidation.NotImplementedInReferenceAssembly();
      }
      listener.RequireNotNull(nameof(listener));

      Implementation?.RemoveListener(listener);
      Listeners.Remove(listener);
    }

    public Point MapFramePointToView(Point point)
    {
      if (!IsSupported)
      {
        throw ArgumentValidation.NotImplementedInReferenceAssembly();
      }

      // Without an Implementation the result falls back to Point.Zero. Mapping frame point (120,
      // 80) before the platform view exists therefore returns (0, 0) rather than throwing.
      return Implementation?.MapFramePointToView(point) ?? Point.Zero;
    }

    public Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral)
    {
      if (!IsSupported)
      {
        throw ArgumentValidation.NotImplementedInReferenceAssembly();
      }

      // Uses the same fallback: Quadrilateral.Zero is returned while Implementation is null.
      return Implementation?.MapFrameQuadrilateralToView(quadrilateral) ?? Quadrilateral.Zero;
    }
    
    #region Properties

    public MarginsWithUnit ScanAreaMargins
    {
      get => IsSupported ? (MarginsWithUnit) GetValue(ScanAreaMarginsProperty) : throw ArgumentValidation.NotImplementedInReferenceAssembly();
      set
      {
        if (IsSupported)
        {
          SetValue(ScanAreaMarginsProperty, value);
        }
        else
        {
          throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
      }
    }

    private static void HandleScanAreaMarginsChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is DataCaptureView dataCaptureView && newValue is MarginsWithUnit value)
      {
        if (dataCaptureView.Implementation != null)
        {
          dataCaptureView.Implementation.ScanAreaMargins = value;
        }
      }
    }

    public PointWithUnit PointOfInterest
    {
      get => IsSupported ? (PointWithUnit) GetValue(PointOfInterestProperty) : throw ArgumentValidation.NotImplementedInReferenceAssembly();
      set
      {
        if (IsSupported)
        {
          SetValue(PointOfInterestProperty, value);
        }
        else
        {
          throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
      }
    }

    private static void HandlePointOfInterestChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is DataCaptureView dataCaptureView && newValue is PointWithUnit value)
      {
        if (dataCaptureView.Implementation != null)
        {
          dataCaptureView.Implementation.PointOfInterest = value;
        }
      }
    }

    public Anchor LogoAnchor
    {
      get => IsSupported ? (Anchor) GetValue(LogoAnchorProperty) : throw ArgumentValidation.NotImplementedInReferenceAssembly();
      set
      {
        if (IsSupported)
        {
          SetValue(LogoAnchorProperty, value);
        }
        else
        {
          throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
      }
    }

    private static void HandleLogoAnchorChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is DataCaptureView dataCaptureView && newValue is Anchor anchor)
      {
        if (dataCaptureView.Implementation != null)
        {
          dataCaptureView.Implementation.LogoAnchor = anchor;
        }
      }
    }

    public PointWithUnit LogoOffset
    {
      get => IsSupported ? (PointWithUnit) GetValue(LogoOffsetProperty) : throw ArgumentValidation.NotImplementedInReferenceAssembly();
      set
      {
        if (IsSupported)
        {
          SetValue(LogoOffsetProperty, value);
        }
        else
        {
          throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
      }
    }

    private static void HandleLogoOffsetChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is DataCaptureView dataCaptureView && newValue is PointWithUnit pointWithUnit)
      {
        if (dataCaptureView.Implementation != null)
        {
          dataCaptureView.Implementation.LogoOffset = pointWithUnit;
        }
      }
    }

    public LogoStyle LogoStyle
    {
      get => IsSupported ? (LogoStyle) GetValue(LogoStyleProperty) : throw ArgumentValidation.NotImplementedInReferenceAssembly();
      set
      {
        if (IsSupported)
        {
          SetValue(LogoStyleProperty, value);
        }
        else
        {
          throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
      }
    }

    private static void HandleLogoStyleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is DataCaptureView dataCaptureView && newValue is LogoStyle logoStyle)
      {
        if (dataCaptureView.Implementation != null)
        {
          dataCaptureView.Implementation.LogoStyle = logoStyle;
        }
      }
    }

    public IFocusGesture FocusGesture {
      get => IsSupported ? GetValue(FocusGestureProperty) as IFocusGesture : throw ArgumentValidation.NotImplementedInReferenceAssembly();
      set
      {
        if (IsSupported)
        {
          SetValue(FocusGestureProperty, value);
        }
        else
        {
          throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
      }
    }

    private static void HandleFocusGestureChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is DataCaptureView dataCaptureView && dataCaptureView.Implementation != null)
      {
        dataCaptureView.Implementation.FocusGesture = newValue as IFocusGesture;
      }
    }

    public IZoomGesture ZoomGesture {
      get => IsSupported ? GetValue(ZoomGestureProperty) as IZoomGesture : throw ArgumentValidation.NotImplementedInReferenceAssembly();
      set
      {
        if (IsSupported)
        {
          SetValue(ZoomGestureProperty, value);
        }
        else
        {
          throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
      }
    }

    private static void HandleZoomGestureChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is DataCaptureView dataCaptureView && dataCaptureView.Implementation != null)
      {
        dataCaptureView.Implementation.ZoomGesture = newValue as IZoomGesture;
      }
    }
    
    #endregion
    
    /// <summary>
    /// Set an internal property via a key-value pair. Can be used to e.g. control platform-specific
    /// features. Note that these properties are considered an unstable interface.
    /// </summary>
    /// <param name="name">Name of the property</param>
    /// <param name="value">Property value</param>
    public void SetProperty(string name, object value)
    {
      if (!IsSupported)
      {
        throw ArgumentValidation.NotImplementedInReferenceAssembly();
      }
      name.RequireNotNull(nameof(name));

      Implementation?.SetProperty(name, value);
      // The value is recorded after forwarding, and it may be null because only the name is
      // checked.
      Properties[name] = value;
    }
    
    /// <summary>
    /// Raised when the size of the view changes.
    /// </summary>
    public event EventHandler<DataCaptureViewEventArgs> SizeChanged
    {
      // Subscribing goes through Current, which throws when Implementation is null, so handlers
      // can only be attached once Implementation is assigned. The handlers are held by
      // Implementation's event, not by this object.
      add => Current.SizeChanged += value;
      remove => Current.SizeChanged -= value;
    }
    
    /// <summary>
    /// Unlike the null-tolerant `?.` calls elsewhere, this accessor turns a missing Implementation
    /// into the same exception that unsupported platforms get.
    /// </summary>
    internal DataCaptureViewAbstract Current => Implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    
    /// <summary>
    /// The null-conditional makes raising the event a no-op when there are no subscribers.
    /// </summary>
    internal virtual void OnViewInitialized(EventArgs e)
    {
      ViewInitialized?.Invoke(this, e);
    }

    /// <summary>
    /// This method is left empty, so the layout never positions its children, including overlays
    /// whose Parent it sets. The override is required because Layout declares LayoutChildren
    /// abstract.
    /// </summary>
    protected override void LayoutChildren(double x, double y, double width, double height)
    { }
  }
}
