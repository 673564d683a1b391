/*
 * Wraps a platform scanning view as a Xamarin.Forms View: configuration lives in bindable
 * properties, and each property-changed callback copies the new value onto the
 * SparkScanViewAbstract held in Implementation if one is present. Commands, the Feedback delegate
 * and the toolbar tap events keep nothing locally and go straight through Current. Static members
 * IsSupported, HardwareTriggerSupported and DefaultBrush ask the shared Factory and static
 * delegates on SparkScanViewAbstract rather than any instance. Implementation therefore has to be
 * assigned before scan methods are called or events are subscribed. SparkScanViewEventArgs carries
 * the view along with each tap event.
 */
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Xamarin.Forms;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
  /// <summary>
  /// Forms-side facade over a platform implementation. Every bindable property is stored here and
  /// forwarded to Implementation only when it is set; while Implementation is null, changes are
  /// kept in the bindable store and are not pushed later by this class.
  /// </summary>
  public class SparkScanView : View
  {
    #region - Constants

    /// <summary>
    /// Default captions used as the initial values of the text properties below; the HOLD variants
    /// are picked on iOS for the start and scanning captions, and the rest apply on every platform.
    /// </summary>
    internal const string STOP_CAPTURING_TEXT_DEFAULT = "STOP SCANNING";
    internal const string START_CAPTURING_TEXT_DEFAULT = "TAP TO SCAN";
    internal const string START_CAPTURING_TEXT_HOLD_DEFAULT = "TAP OR HOLD TO SCAN";
    internal const string RESUME_CAPTURING_TEXT_DEFAULT = "RESUME SCANNING";
    internal const string SCANNING_CAPTURING_TEXT_DEFAULT = "SCANNING";
    internal const string SCANNING_CAPTURING_TEXT_HOLD_DEFAULT = "HOLD TO SCAN CONTINUOUSLY";
    internal const string TARGET_MODE_HINT_WITH_SINGLE_ACCURATE_TEXT_DEFAULT = "TAP TO SELECT A BARCODE";
    internal const string TARGET_MODE_HINT_TEXT_DEFAULT = "AIM TO SELECT A BARCODE";

    #endregion

    #region - Properties
    /// <summary>
    /// These three registrations have no propertyChanged callback, so setting DataCaptureContext,
    /// SparkScan or SparkScanViewSettings only updates the bindable store and is never copied onto
    /// Implementation by this class.
    /// </summary>
    public static readonly BindableProperty DataCaptureContextProperty = BindableProperty.Create(nameof(DataCaptureContext), typeof(DataCaptureContext), typeof(SparkScanView));
    public static readonly BindableProperty SparkScanProperty = BindableProperty.Create(nameof(SparkScan), typeof(SparkScan), typeof(SparkScanView));
    public static readonly BindableProperty SparkScanViewSettingsProperty = BindableProperty.Create(nameof(SparkScanViewSettings), typeof(SparkScanViewSettings), typeof(SparkScanView));
    /// <summary>
    /// Marked obsolete, but still registered with a callback that forwards to the implementation,
    /// so code that sets it compiles with a warning and its value still reaches the platform view.
    /// </summary>
    [System.Obsolete("This property is deprecated as it's no longer needed.")]
    public static readonly BindableProperty ShouldShowScanAreaGuidesProperty = BindableProperty.Create(nameof(ShouldShowScanAreaGuides), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: ShouldShowScanAreaGuidesChanged);
    /// <summary>
    /// No default value is given, so the stored value starts as null; the Brush getter then falls
    /// back to DefaultBrush, which throws when the platform side is not supported.
    /// </summary>
    [System.Obsolete("See SparkScanBarcodeFeedback class and ISparkScanFeedbackDelegate interface.")]
    public static readonly BindableProperty BrushProperty = BindableProperty.Create(nameof(Brush), typeof(Brush), typeof(SparkScanView), propertyChanged: BrushChanged);
    /// <summary>
    /// Every bool property here defaults to CoreDefaults.BoolDefaultValue. Forms raises
    /// propertyChanged only when the new value differs from the stored one, so assigning that same
    /// default to a fresh view sends nothing to the implementation.
    /// </summary>
    public static readonly BindableProperty BarcodeCountButtonVisibleProperty = BindableProperty.Create(nameof(BarcodeCountButtonVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: BarcodeCountButtonVisibleChanged);
    /// <summary>
    /// A separate entry from BarcodeFindButtonVisibleProperty with its own stored value; setting
    /// one does not update the other, and each forwards to its own implementation member.
    /// </summary>
    [System.Obsolete("This property was renamed. Use BarcodeFindButtonVisible instead.")]
    public static readonly BindableProperty FastFindButtonVisibleProperty = BindableProperty.Create(nameof(FastFindButtonVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: FastFindButtonVisibleChanged);
    public static readonly BindableProperty BarcodeFindButtonVisibleProperty = BindableProperty.Create(nameof(BarcodeFindButtonVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: BarcodeFindButtonVisibleChanged);
    public static readonly BindableProperty TargetModeButtonVisibleProperty = BindableProperty.Create(nameof(TargetModeButtonVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: TargetModeButtonVisibleChanged);
    public static readonly BindableProperty ScanningBehaviorButtonVisibleProperty = BindableProperty.Create(nameof(ScanningBehaviorButtonVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: ScanningBehaviorButtonVisibleChanged);
    public static readonly BindableProperty TorchButtonVisibleProperty = BindableProperty.Create(nameof(TorchButtonVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: TorchButtonVisibleChanged);
    /// <summary>
    /// Deprecated like the haptic one below, yet both still forward their values through their
    /// callbacks.
    /// </summary>
    [System.Obsolete("This property is deprecated as sound mode button will be removed in the future.")]
    public static readonly BindableProperty SoundModeButtonVisibleProperty = BindableProperty.Create(nameof(SoundModeButtonVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: SoundModeButtonVisibleChanged);
    [System.Obsolete("This property is deprecated as haptic mode button will be removed in the future.")]
    public static readonly BindableProperty HapticModeButtonVisibleProperty = BindableProperty.Create(nameof(HapticModeButtonVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: HapticModeButtonVisibleChanged);
    public static readonly BindableProperty HandModeButtonVisibleProperty = BindableProperty.Create(nameof(HandModeButtonVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: HandModeButtonVisibleChanged);
    /// <summary>
    /// The default text is the stored value until something is set; because the callback fires only
    /// on change, the default itself is never forwarded, so the implementation keeps its own
    /// initial caption until a different text is assigned.
    /// </summary>
    public static readonly BindableProperty StopCapturingTextProperty = BindableProperty.Create(nameof(StopCapturingText), typeof(string), typeof(SparkScanView), STOP_CAPTURING_TEXT_DEFAULT, propertyChanged: StopCapturingTextChanged);
    /// <summary>
    /// The default label depends on platform: on iOS it mentions holding, elsewhere it uses the
    /// tap-only text.
    /// </summary>
    public static readonly BindableProperty StartCapturingTextProperty = BindableProperty.Create(nameof(StartCapturingText), typeof(string), typeof(SparkScanView), CoreDefaults.IsIOS ? START_CAPTURING_TEXT_HOLD_DEFAULT : START_CAPTURING_TEXT_DEFAULT, propertyChanged: StartCapturingTextChanged);
    /// <summary>
    /// Same text pattern: a fixed default kept locally, forwarded only after a different value is
    /// set.
    /// </summary>
    public static readonly BindableProperty ResumeCapturingTextProperty = BindableProperty.Create(nameof(ResumeCapturingText), typeof(string), typeof(SparkScanView), RESUME_CAPTURING_TEXT_DEFAULT, propertyChanged: ResumeCapturingTextChanged);
    /// <summary>
    /// Platform-dependent default like StartCapturingText: iOS gets the hold-to-scan wording.
    /// </summary>
    public static readonly BindableProperty ScanningCapturingTextProperty = BindableProperty.Create(nameof(ScanningCapturingText), typeof(string), typeof(SparkScanView), CoreDefaults.IsIOS ? SCANNING_CAPTURING_TEXT_HOLD_DEFAULT : SCANNING_CAPTURING_TEXT_DEFAULT, propertyChanged: ScanningCapturingTextChanged);
    /// <summary>
    /// Despite the obsolete note, the callback below still forwards the hint text to the
    /// implementation; the attribute only makes callers get a compiler warning.
    /// </summary>
    [System.Obsolete("This property does not have any effects.")]
    public static readonly BindableProperty TargetModeHintTextProperty = BindableProperty.Create(nameof(TargetModeHintText), typeof(string), typeof(SparkScanView), TARGET_MODE_HINT_TEXT_DEFAULT, propertyChanged: TargetModeHintTextChanged);
    [System.Obsolete("This property does not have any effects.")]
    public static readonly BindableProperty ShouldShowTargetModeHintProperty = BindableProperty.Create(nameof(ShouldShowTargetModeHint), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: ShouldShowTargetModeHintChanged);
    /// <summary>
    /// Six colour properties follow, each paired with a callback that forwards the new Color only
    /// when Implementation is set.
    /// </summary>
    public static readonly BindableProperty CaptureButtonBackgroundColorProperty = BindableProperty.Create(nameof(CaptureButtonBackgroundColor), typeof(Color), typeof(SparkScanView), propertyChanged: CaptureButtonBackgroundColorChanged);
    public static readonly BindableProperty CaptureButtonActiveBackgroundColorProperty = BindableProperty.Create(nameof(CaptureButtonActiveBackgroundColor), typeof(Color), typeof(SparkScanView), propertyChanged: CaptureButtonActiveBackgroundColorChanged);
    public static readonly BindableProperty CaptureButtonTintColorProperty = BindableProperty.Create(nameof(CaptureButtonTintColor), typeof(Color), typeof(SparkScanView), propertyChanged: CaptureButtonTintColorChanged);
    public static readonly BindableProperty ToolbarBackgroundColorProperty = BindableProperty.Create(nameof(ToolbarBackgroundColor), typeof(Color), typeof(SparkScanView), propertyChanged: ToolbarBackgroundColorChanged);
    public static readonly BindableProperty ToolbarIconActiveTintColorProperty = BindableProperty.Create(nameof(ToolbarIconActiveTintColor), typeof(Color), typeof(SparkScanView), propertyChanged: ToolbarIconActiveTintColorChanged);
    public static readonly BindableProperty ToolbarIconInactiveTintColorProperty = BindableProperty.Create(nameof(ToolbarIconInactiveTintColor), typeof(Color), typeof(SparkScanView), propertyChanged: ToolbarIconInactiveTintColorChanged);
    /// <summary>
    /// Zoom switch, preview size and camera switch visibility follow the same bool pattern as the
    /// toolbar buttons above.
    /// </summary>
    public static readonly BindableProperty ZoomSwitchControlVisibleProperty = BindableProperty.Create(nameof(ZoomSwitchControlVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: ZoomSwitchControlVisibleChanged);
    public static readonly BindableProperty PreviewSizeControlVisibleProperty = BindableProperty.Create(nameof(PreviewSizeControlVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: PreviewSizeControlVisibleChanged);
    public static readonly BindableProperty CameraSwitchButtonVisibleProperty = BindableProperty.Create(nameof(CameraSwitchButtonVisible), typeof(bool), typeof(SparkScanView), CoreDefaults.BoolDefaultValue, propertyChanged: CameraSwitchButtonVisibleChanged);

    #endregion

    #region - Initializer
    /// <summary>
    /// Null after construction. Assigning a different implementation does not move handlers added
    /// through the tap events, which stay attached to the earlier object, nor the Feedback
    /// delegate, which was stored on it.
    /// </summary>
    internal SparkScanViewAbstract Implementation { get; set; }
    /// <summary>
    /// Shared by every SparkScanView; the internal setter lets code in this assembly put another
    /// factory in place, which changes IsSupported for all instances at once.
    /// </summary>
    internal static SparkScanViewFactory Factory { get; set; } = new SparkScanViewFactory();
    /// <summary>
    /// Reads the factory at once; another factory can be set in its place.
    /// </summary>
    public static bool IsSupported => Factory.IsSupported;
    #endregion

    #region - Constructor
    /// <summary>
    /// Does nothing beyond base construction, so Implementation starts null and any member routed
    /// through Current throws until it is set.
    /// </summary>
    public SparkScanView()
    {
    }
    #endregion

    #region - Methods

    #region - Parent items handling
    /// <summary>
    /// Forwards page lifecycle to the implementation; the hosting page is expected to call this and
    /// OnAppearing, and both throw when no implementation exists.
    /// </summary>
    public void OnDisappearing() => Current.OnDisappearing();
    /// <summary>
    /// Like OnDisappearing, resolved through Current at call time, so it reaches whichever
    /// implementation is assigned at that moment.
    /// </summary>
    public void OnAppearing() => Current.OnAppearing();
    #endregion

    /// <summary>
    /// C# evaluates the receiver before the arguments, so Current is resolved first: with no
    /// implementation the call throws before feedback is passed to RequireNotNull.
    /// </summary>
    [System.Obsolete("Use Feedback property instead.")]
    public void EmitFeedback(ISparkScanViewFeedback feedback) => Current.EmitFeedback(feedback.RequireNotNull(nameof(feedback)));
    /// <summary>
    /// Not backed by a bindable property: both accessors go through Current, so the value lives
    /// only on the implementation, and reading it without one throws rather than returning null.
    /// </summary>
    public ISparkScanFeedbackDelegate Feedback
    {
      get => Current.Feedback;
      set => Current.Feedback = value;
    }
    /// <summary>
    /// Static, so it answers for the platform as a whole and can be read before any view has an
    /// implementation.
    /// </summary>
    public static bool HardwareTriggerSupported
    {
      get
      {
        // Both checks are needed: IsSupported covers a missing factory backend, and the delegate
        // check covers a platform that never assigned HardwareTriggerSupported. Either one throws
        // rather than returning false.
        if (!IsSupported || SparkScanViewAbstract.HardwareTriggerSupported == null)
        {
          // Callers get an exception, not false; checking IsSupported first avoids one cause of it
          // but not the case of an unassigned delegate.
          throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
        // The delegate is invoked on each read and nothing is cached here, so the answer is
        // whatever the platform side reports at that moment.
        return SparkScanViewAbstract.HardwareTriggerSupported();
      }
    }
    #endregion

    #region - UI
    /// <summary>
    /// Null assignments are ignored, so once set, the context cannot be cleared through this
    /// property; the bindable store keeps the previous value.
    /// </summary>
    public DataCaptureContext DataCaptureContext { get => GetValue(DataCaptureContextProperty) as DataCaptureContext; set { if (value != null) { SetValue(DataCaptureContextProperty, value); } } }
    /// <summary>
    /// Same null rule as DataCaptureContext: assigning null leaves the current SparkScan in place.
    /// </summary>
    public SparkScan SparkScan { get => GetValue(SparkScanProperty) as SparkScan; set { if (value != null) { SetValue(SparkScanProperty, value); } } }
    /// <summary>
    /// Same null rule: a null settings object is dropped and the previous one is kept.
    /// </summary>
    public SparkScanViewSettings SparkScanViewSettings { get => GetValue(SparkScanViewSettingsProperty) as SparkScanViewSettings; set { if (value != null) { SetValue(SparkScanViewSettingsProperty, value); } } }
    /// <summary>
    /// Each call resolves Current anew, so start and pause go to whichever implementation is
    /// assigned when they run; nothing is queued for a later one.
    /// </summary>
    public void StartScanning() => Current.StartScanning();
    public void PauseScanning() => Current.PauseScanning();

    #region - Properties

    [System.Obsolete("This property is deprecated as it's no longer needed.")]
    public bool ShouldShowScanAreaGuides { get => (bool)GetValue(ShouldShowScanAreaGuidesProperty); set => SetValue(ShouldShowScanAreaGuidesProperty, value); }
    [System.Obsolete("This method is deprecated as it's no longer needed.")]
    static void ShouldShowScanAreaGuidesChanged(BindableObject bindable, object oldValue, object newValue)
    {
      // Both the type pattern and the Implementation check must pass; on a view without an
      // implementation the value is only kept in the store.
      if (bindable is SparkScanView sparkScanView && newValue is bool enabled)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.ShouldShowScanAreaGuides = enabled; }
      }
    }
    /// <summary>
    /// Reading this property with no brush set calls DefaultBrush, so the getter can throw on an
    /// unsupported platform even though the setter never does.
    /// </summary>
    [System.Obsolete("See SparkScanBarcodeFeedback class and ISparkScanFeedbackDelegate interface.")]
    public Brush Brush { get => GetValue(BrushProperty) as Brush ?? DefaultBrush; set => SetValue(BrushProperty, value); }
    [System.Obsolete("See SparkScanBarcodeFeedback class and ISparkScanFeedbackDelegate interface.")]
    static void BrushChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView)
      {
        // A null brush is not forwarded, so the implementation keeps its last brush when the
        // property is cleared.
        if (newValue is Brush brush && sparkScanView.Implementation != null)
        {
          // Only non-null brushes reach here; the fallback to DefaultBrush that the getter returns
          // is never pushed to the implementation by this callback.
          sparkScanView.Implementation.Brush = brush;
        }
      }
    }
    /// <summary>
    /// Each read calls the platform delegate again, and the Brush getter reads this whenever no
    /// brush is stored.
    /// </summary>
    public static Brush DefaultBrush
    {
      get
      {
        // Same two-part guard as HardwareTriggerSupported; the default brush comes from a static
        // delegate the platform side must assign.
        if (!IsSupported || SparkScanViewAbstract.DefaultBrush == null)
        {
          throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
        return SparkScanViewAbstract.DefaultBrush();
      }
    }
    /// <summary>
    /// Handlers are attached straight to the implementation and never kept on this object, so
    /// subscribing while no implementation exists throws and the handler is lost.
    /// </summary>
    public event System.EventHandler<SparkScanViewEventArgs> BarcodeCountButtonTapped { add => Current.BarcodeCountButtonTapped += value; remove => Current.BarcodeCountButtonTapped -= value; }
    /// <summary>
    /// Separate from BarcodeFindButtonTapped: handlers go to the implementation's
    /// FastFindButtonTapped, and which taps raise it is decided on that side.
    /// </summary>
    [System.Obsolete("This event was renamed. Use BarcodeFindButtonTapped instead.")]
    public event System.EventHandler<SparkScanViewEventArgs> FastFindButtonTapped { add => Current.FastFindButtonTapped += value; remove => Current.FastFindButtonTapped -= value; }
    /// <summary>
    /// Removing a handler also goes through Current, so unsubscribing after Implementation has been
    /// replaced targets the new object and leaves the handler on the one it was added to.
    /// </summary>
    public event System.EventHandler<SparkScanViewEventArgs> BarcodeFindButtonTapped { add => Current.BarcodeFindButtonTapped += value; remove => Current.BarcodeFindButtonTapped -= value; }
    /// <summary>
    /// The bool properties from here on share one shape: the getter unboxes the stored value, and
    /// the callback forwards it only when it is a bool and Implementation is set. Unboxing works
    /// because the registration gives a bool default, so the store starts with a bool.
    /// </summary>
    public bool BarcodeCountButtonVisible { get => (bool)GetValue(BarcodeCountButtonVisibleProperty); set => SetValue(BarcodeCountButtonVisibleProperty, value); }
    /// <summary>
    /// Forms calls this after the store is updated, so BarcodeCountButtonVisible already returns
    /// boolVal by the time the implementation is written.
    /// </summary>
    static void BarcodeCountButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.BarcodeCountButtonVisible = boolVal; }
      }
    }
    [System.Obsolete("This property was renamed. Use BarcodeFindButtonVisible instead.")]
    public bool FastFindButtonVisible { get => (bool)GetValue(FastFindButtonVisibleProperty); set => SetValue(FastFindButtonVisibleProperty, value); }
    [System.Obsolete("This method was renamed. Use BarcodeFindButtonVisible instead.")]
    static void FastFindButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.FastFindButtonVisible = boolVal; }
      }
    }
    public bool BarcodeFindButtonVisible { get => (bool)GetValue(BarcodeFindButtonVisibleProperty); set => SetValue(BarcodeFindButtonVisibleProperty, value); }
    static void BarcodeFindButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.BarcodeFindButtonVisible = boolVal; }
      }
    }
    /// <summary>
    /// Target mode, scanning behaviour and torch buttons below repeat the bool pattern without
    /// changes.
    /// </summary>
    public bool TargetModeButtonVisible { get => (bool)GetValue(TargetModeButtonVisibleProperty); set => SetValue(TargetModeButtonVisibleProperty, value); }
    static void TargetModeButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.TargetModeButtonVisible = boolVal; }
      }
    }
    public bool ScanningBehaviorButtonVisible { get => (bool)GetValue(ScanningBehaviorButtonVisibleProperty); set => SetValue(ScanningBehaviorButtonVisibleProperty, value); }
    static void ScanningBehaviorButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.ScanningBehaviorButtonVisible = boolVal; }
      }
    }
    public bool TorchButtonVisible { get => (bool)GetValue(TorchButtonVisibleProperty); set => SetValue(TorchButtonVisibleProperty, value); }
    static void TorchButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.TorchButtonVisible = boolVal; }
      }
    }
    [System.Obsolete("This property is deprecated as sound mode button will be removed in the future.")]
    public bool SoundModeButtonVisible { get => (bool)GetValue(SoundModeButtonVisibleProperty); set => SetValue(SoundModeButtonVisibleProperty, value); }
    [System.Obsolete("This method is deprecated as sound mode button will be removed in the future.")]
    static void SoundModeButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.SoundModeButtonVisible = boolVal; }
      }
    }
    [System.Obsolete("This property is deprecated as haptic mode button will be removed in the future.")]
    public bool HapticModeButtonVisible { get => (bool)GetValue(HapticModeButtonVisibleProperty); set => SetValue(HapticModeButtonVisibleProperty, value); }
    [System.Obsolete("This method is deprecated as haptic mode button will be removed in the future.")]
    static void HapticModeButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.HapticModeButtonVisible = boolVal; }
      }
    }
    /// <summary>
    /// Hand mode visibility uses the same pattern; unlike the sound and haptic buttons above, it
    /// carries no deprecation note.
    /// </summary>
    public bool HandModeButtonVisible { get => (bool)GetValue(HandModeButtonVisibleProperty); set => SetValue(HandModeButtonVisibleProperty, value); }
    static void HandModeButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.HandModeButtonVisible = boolVal; }
      }
    }
    /// <summary>
    /// String getters use as string, so an explicitly stored null returns null rather than the
    /// registration default text.
    /// </summary>
    public string StopCapturingText { get => GetValue(StopCapturingTextProperty) as string; set => SetValue(StopCapturingTextProperty, value); }
    /// <summary>
    /// Text callbacks forward null as well, unlike the bool and Color callbacks, which skip values
    /// of another type.
    /// </summary>
    static void StopCapturingTextChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView)
      {
        if (sparkScanView.Implementation != null)
        {
          // The 'as' cast turns a non-string value into null instead of throwing.
          sparkScanView.Implementation.StopCapturingText = newValue as string;
        }
      }
    }
    /// <summary>
    /// The default was chosen once, when the static field was initialised from CoreDefaults.IsIOS,
    /// so every view on a given platform starts with the same caption.
    /// </summary>
    public string StartCapturingText { get => GetValue(StartCapturingTextProperty) as string; set => SetValue(StartCapturingTextProperty, value); }
    static void StartCapturingTextChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView)
      {
        if (sparkScanView.Implementation != null)
        {
          // A null caption is forwarded as is; what the platform shows for null is up to the
          // implementation.
          sparkScanView.Implementation.StartCapturingText = newValue as string;
        }
      }
    }
    public string ResumeCapturingText { get => GetValue(ResumeCapturingTextProperty) as string; set => SetValue(ResumeCapturingTextProperty, value); }
    static void ResumeCapturingTextChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView)
      {
        if (sparkScanView.Implementation != null)
        {
          sparkScanView.Implementation.ResumeCapturingText = newValue as string;
        }
      }
    }
    /// <summary>
    /// Same platform-dependent default as StartCapturingText, fixed when the static field is
    /// initialised.
    /// </summary>
    public string ScanningCapturingText { get => GetValue(ScanningCapturingTextProperty) as string; set => SetValue(ScanningCapturingTextProperty, value); }
    static void ScanningCapturingTextChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView)
      {
        if (sparkScanView.Implementation != null)
        {
          sparkScanView.Implementation.ScanningCapturingText = newValue as string;
        }
      }
    }
    /// <summary>
    /// Still stored and forwarded despite the obsolete note, so the implementation receives every
    /// change to it.
    /// </summary>
    [System.Obsolete("This property does not have any effects.")]
    public string TargetModeHintText { get => GetValue(TargetModeHintTextProperty) as string; set => SetValue(TargetModeHintTextProperty, value); }
    [System.Obsolete("This property does not have any effects.")]
    static void TargetModeHintTextChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView)
      {
        if (sparkScanView.Implementation != null)
        {
          sparkScanView.Implementation.TargetModeHintText = newValue as string;
        }
      }
    }
    /// <summary>
    /// Bool counterpart of the hint text, with the same forwarding pattern and the same obsolete
    /// note.
    /// </summary>
    [System.Obsolete("This property does not have any effects.")]
    public bool ShouldShowTargetModeHint { get => (bool)GetValue(ShouldShowTargetModeHintProperty); set => SetValue(ShouldShowTargetModeHintProperty, value); }
    [System.Obsolete("This property does not have any effects.")]
    static void ShouldShowTargetModeHintChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.ShouldShowTargetModeHint = boolVal; }
      }
    }
    /// <summary>
    /// The property has no explicit default, so the getter returns the Color type's default until a
    /// colour is set; that default is never forwarded, because the changed callback only runs on an
    /// actual change.
    /// </summary>
    public Color CaptureButtonBackgroundColor { get => (Color)GetValue(CaptureButtonBackgroundColorProperty); set => SetValue(CaptureButtonBackgroundColorProperty, value); }
    /// <summary>
    /// Runs only for real changes: setting the same colour twice forwards it once, and setting it
    /// before an implementation exists forwards nothing.
    /// </summary>
    static void CaptureButtonBackgroundColorChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is Color color)
      {
        if (sparkScanView.Implementation != null)
        {
          sparkScanView.Implementation.CaptureButtonBackgroundColor = color;
        }
      }
    }
    /// <summary>
    /// A separate value from CaptureButtonBackgroundColor; each must be set on its own, and neither
    /// is derived from the other here.
    /// </summary>
    public Color CaptureButtonActiveBackgroundColor { get => (Color)GetValue(CaptureButtonActiveBackgroundColorProperty); set => SetValue(CaptureButtonActiveBackgroundColorProperty, value); }
    static void CaptureButtonActiveBackgroundColorChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is Color color)
      {
        if (sparkScanView.Implementation != null)
        {
          sparkScanView.Implementation.CaptureButtonActiveBackgroundColor = color;
        }
      }
    }
    public Color CaptureButtonTintColor { get => (Color)GetValue(CaptureButtonTintColorProperty); set => SetValue(CaptureButtonTintColorProperty, value); }
    static void CaptureButtonTintColorChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is Color color)
      {
        if (sparkScanView.Implementation != null)
        {
          sparkScanView.Implementation.CaptureButtonTintColor = color;
        }
      }
    }
    /// <summary>
    /// Toolbar colours follow; each is forwarded independently, so setting the active tint does not
    /// touch the inactive one.
    /// </summary>
    public Color ToolbarBackgroundColor { get => (Color)GetValue(ToolbarBackgroundColorProperty); set => SetValue(ToolbarBackgroundColorProperty, value); }
    static void ToolbarBackgroundColorChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is Color color)
      {
        if (sparkScanView.Implementation != null)
        {
          sparkScanView.Implementation.ToolbarBackgroundColor = color;
        }
      }
    }
    public Color ToolbarIconActiveTintColor { get => (Color)GetValue(ToolbarIconActiveTintColorProperty); set => SetValue(ToolbarIconActiveTintColorProperty, value); }
    static void ToolbarIconActiveTintColorChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is Color color)
      {
        if (sparkScanView.Implementation != null)
        {
          sparkScanView.Implementation.ToolbarIconActiveTintColor = color;
        }
      }
    }
    public Color ToolbarIconInactiveTintColor { get => (Color)GetValue(ToolbarIconInactiveTintColorProperty); set => SetValue(ToolbarIconInactiveTintColorProperty, value); }
    static void ToolbarIconInactiveTintColorChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is Color color)
      {
        if (sparkScanView.Implementation != null)
        {
          sparkScanView.Implementation.ToolbarIconInactiveTintColor = color;
        }
      }
    }
    /// <summary>
    /// Setting this to the non-default value and then back forwards both changes, because each
    /// differs from the value stored at that moment.
    /// </summary>
    public bool ZoomSwitchControlVisible { get => (bool)GetValue(ZoomSwitchControlVisibleProperty); set => SetValue(ZoomSwitchControlVisibleProperty, value); }
    static void ZoomSwitchControlVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.ZoomSwitchControlVisible = boolVal; }
      }
    }
    public bool PreviewSizeControlVisible { get => (bool)GetValue(PreviewSizeControlVisibleProperty); set => SetValue(PreviewSizeControlVisibleProperty, value); }
    static void PreviewSizeControlVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.PreviewSizeControlVisible = boolVal; }
      }
    }
    public bool CameraSwitchButtonVisible { get => (bool)GetValue(CameraSwitchButtonVisibleProperty); set => SetValue(CameraSwitchButtonVisibleProperty, value); }
    static void CameraSwitchButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
      if (bindable is SparkScanView sparkScanView && newValue is bool boolVal)
      {
        if (sparkScanView.Implementation != null) { sparkScanView.Implementation.CameraSwitchButtonVisible = boolVal; }
      }
    }
    #endregion
    #endregion

    #region - Toast
    /// <summary>
    /// The text is passed straight through with no check, so null or empty strings reach the
    /// implementation unchanged; with no implementation the call throws.
    /// </summary>
    public void ShowToast(string text) => Current.ShowToast(text);
    #endregion

    #region - Helpers
    /// <summary>
    /// Single gate for members that need the platform implementation: with Implementation unset,
    /// calls such as StartScanning, ShowToast, Feedback and the tap events throw instead of doing
    /// nothing.
    /// </summary>
    internal SparkScanViewAbstract Current => Implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    #endregion
  }

  /// <summary>
  /// Carries the view that raised a toolbar button tap.
  /// </summary>
  public class SparkScanViewEventArgs : System.EventArgs
  {
    /// <summary>
    /// Set once in the constructor and read-only afterwards.
    /// </summary>
    public SparkScanView View { get; }

    /// <summary>
    /// Nothing here checks view for null; whoever raises the event decides what is passed.
    /// </summary>
    public SparkScanViewEventArgs(SparkScanView view)
    {
      View = view;
    }
  }
}
