using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified
{
  /// <summary>
  /// Button that acts like a torch switch control.
  ///
  /// Can be connected to a `Camera` to switch its torch state on and off.
  /// </summary>
  public class TorchSwitchControl : View, IControl
  {
    /// <summary>
    /// Set once by the constructor from the static Factory; may be null, in which case every access
    /// through Current throws.
    /// </summary>
    private readonly TorchSwitchControlAbstract implementation;

    public TorchSwitchControl()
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
    internal static TorchSwitchControlFactory Factory { get; set; } = new TorchSwitchControlFactory();

    /// <summary>
    /// All image changes go through here, so setting any image on a control without an
    /// implementation throws instead of being silently ignored.
    /// </summary>
    internal TorchSwitchControlAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

    /// <summary>
    /// The image reference to be used when the torch button is toggled to off
    /// </summary>
    public ImageSource TorchOffImage
    {
      get => GetValue(TorchOffImageProperty) as ImageSource;
      set => SetValue(TorchOffImageProperty, value);
    }

    /// <summary>
    /// The change handler forwards every new value, including null, straight to the platform
    /// implementation; nothing is validated or cached here.
    /// </summary>
    public static readonly BindableProperty TorchOffImageProperty = BindableProperty.Create(
      nameof(TorchOffImage),
      typeof(ImageSource),
      typeof(TorchSwitchControl),
      defaultValue: default(ImageSource),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleTorchOffImageChanged);

    /// <summary>
    /// The bindable is always a TorchSwitchControl because the property is registered on that type,
    /// so the direct cast cannot fail.
    /// </summary>
    private static void HandleTorchOffImageChanged(BindableObject bindable, object oldValue, object newValue)
    {
      ((TorchSwitchControl) bindable).Current.TorchOffImage = (ImageSource) newValue;
    }

    /// <summary>
    /// The image reference to be used when the torch button is pressed while in torch-off state
    /// </summary>
    public ImageSource TorchOffPressedImage
    {
      get => GetValue(TorchOffPressedImageProperty) as ImageSource;
      set => SetValue(TorchOffPressedImageProperty, value);
    }

    public static readonly BindableProperty TorchOffPressedImageProperty = BindableProperty.Create(
      nameof(TorchOffPressedImage),
      typeof(ImageSource),
      typeof(TorchSwitchControl),
      defaultValue: default(ImageSource),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleTorchOffPressedImageChanged);

    private static void HandleTorchOffPressedImageChanged(BindableObject bindable, object oldValue, object newValue)
    {
      ((TorchSwitchControl) bindable).Current.TorchOffPressedImage = (ImageSource) newValue;
    }

    /// <summary>
    /// The image reference to be used when the torch button is toggled to on
    /// </summary>
    public ImageSource TorchOnImage
    {
      get => GetValue(TorchOnImageProperty) as ImageSource;
      set => SetValue(TorchOnImageProperty, value);
    }

    public static readonly BindableProperty TorchOnImageProperty = BindableProperty.Create(
      nameof(TorchOnImage),
      typeof(ImageSource),
      typeof(TorchSwitchControl),
      defaultValue: default(ImageSource),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleTorchOnImageChanged);

    private static void HandleTorchOnImageChanged(BindableObject bindable, object oldValue, object newValue)
    {
      ((TorchSwitchControl)bindable).Current.TorchOnImage = (ImageSource)newValue;
    }

    /// <summary>
    /// The image reference to be used when the torch button is pressed while in torch-on state
    /// </summary>
    public ImageSource TorchOnPressedImage
    {
      get => GetValue(TorchOnPressedImageProperty) as ImageSource;
      set => SetValue(TorchOnPressedImageProperty, value);
    }

    public static readonly BindableProperty TorchOnPressedImageProperty = BindableProperty.Create(
      nameof(TorchOnPressedImage),
      typeof(ImageSource),
      typeof(TorchSwitchControl),
      defaultValue: default(ImageSource),
      defaultBindingMode: BindingMode.TwoWay,
      propertyChanged: HandleTorchOnPressedImageChanged);

    private static void HandleTorchOnPressedImageChanged(BindableObject bindable, object oldValue, object newValue)
    {
      ((TorchSwitchControl) bindable).Current.TorchOnPressedImage = (ImageSource) newValue;
    }
  }
}
