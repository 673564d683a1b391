using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified
{
  /// <summary>
  /// Button that acts like a zoom switch control.
  ///
  /// The control button will indicate different zoom levels using different images.
  /// </summary>
  public class ZoomSwitchControl : View, IControl
  {
    /// <summary>
    /// Set once by the constructor from the static Factory; may be null, in which case every access
    /// through Current throws.
    /// </summary>
    private readonly ZoomSwitchControlAbstract implementation;

    public ZoomSwitchControl()
    {
      // The factory is read at construction time, so replacing Factory later affects only controls
      // created afterwards.
      implementation = Factory.Create();
    }

    /// <summary>
    /// Indicates whether this feature can be used on the current platform.
    /// </summary>
    public static bool IsSupported => Factory.IsSupported;

    /// <summary>
    /// Internal and settable so each platform can install its own factory; the default instance
    /// decides IsSupported for this control.
    /// </summary>
    internal static ZoomSwitchControlFactory Factory { get; set; } = new ZoomSwitchControlFactory();

    /// <summary>
    /// All image changes go through here, so setting any image on a control without an
    /// implementation throws instead of being silently ignored.
    /// </summary>
    internal ZoomSwitchControlAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

    /// <summary>
    /// The image reference to be used when the zoom button is in its zoomed-out state.
    /// </summary>
    public ImageSource ZoomedOutImage
    {
      get => GetValue(ZoomedOutImageProperty) as ImageSource;
      set => SetValue(ZoomedOutImageProperty, value);
    }

    /// <summary>
    /// The change handler forwards every new value, including null, straight to the platform
    /// implementation; nothing is validated or cached here.
    /// </summary>
    public static readonly BindableProperty ZoomedOutImageProperty = BindableProperty.Create(
      nameof(ZoomedOutImage),
      typeof(ImageSource),
      typeof(ZoomSwitchControl),
      defaultValue: default(ImageSource),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleZoomedOutImageChanged);

    /// <summary>
    /// The bindable is always a ZoomSwitchControl because the property is registered on that type,
    /// so the direct cast cannot fail.
    /// </summary>
    private static void HandleZoomedOutImageChanged(BindableObject bindable, object oldValue, object newValue)
    {
      ((ZoomSwitchControl) bindable).Current.ZoomedOutImage = (ImageSource) newValue;
    }

    /// <summary>
    /// The image reference to be used when the button is in its zoomed-out state and pressed.
    /// </summary>
    public ImageSource ZoomedOutPressedImage
    {
      get => GetValue(ZoomedOutPressedImageProperty) as ImageSource;
      set => SetValue(ZoomedOutPressedImageProperty, value);
    }

    public static readonly BindableProperty ZoomedOutPressedImageProperty = BindableProperty.Create(
      nameof(ZoomedOutPressedImage),
      typeof(ImageSource),
      typeof(ZoomSwitchControl),
      defaultValue: default(ImageSource),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleZoomedOutPressedImageChanged);

    private static void HandleZoomedOutPressedImageChanged(BindableObject bindable, object oldValue, object newValue)
    {
      ((ZoomSwitchControl) bindable).Current.ZoomedOutPressedImage = (ImageSource) newValue;
    }

    /// <summary>
    /// The image reference to be used when the zoom button is in its zoomed-in state.
    /// </summary>
    public ImageSource ZoomedInImage
    {
      get => GetValue(ZoomedInImageProperty) as ImageSource;
      set => SetValue(ZoomedInImageProperty, value);
    }

    public static readonly BindableProperty ZoomedInImageProperty = BindableProperty.Create(
      nameof(ZoomedInImage),
      typeof(ImageSource),
      typeof(ZoomSwitchControl),
      defaultValue: default(ImageSource),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleZoomedInImageChanged);

    private static void HandleZoomedInImageChanged(BindableObject bindable, object oldValue, object newValue)
    {
      ((ZoomSwitchControl) bindable).Current.ZoomedInImage = (ImageSource) newValue;
    }

    /// <summary>
    /// The image reference to be used when the zoom button is in its zoomed-in state and pressed.
    /// </summary>
    public ImageSource ZoomedInPressedImage
    {
      get => GetValue(ZoomedInPressedImageProperty) as ImageSource;
      set => SetValue(ZoomedInPressedImageProperty, value);
    }

    public static readonly BindableProperty ZoomedInPressedImageProperty = BindableProperty.Create(
      nameof(ZoomedInPressedImage),
      typeof(ImageSource),
      typeof(ZoomSwitchControl),
      defaultValue: default(ImageSource),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleZoomedInPressedImageChanged);

    private static void HandleZoomedInPressedImageChanged(BindableObject bindable, object oldValue, object newValue)
    {
      ((ZoomSwitchControl) bindable).Current.ZoomedInPressedImage = (ImageSource) newValue;
    }
  }
}
