/*
 * Wraps a Java SparkScanView peer as an Android RelativeLayout and forwards nearly every member to
 * a Java method over JNI through one shared member table. Properties and actions call Java
 * getters, setters and methods by their JNI signature strings through a small set of private
 * helpers at the end of the class. Nullable color properties are converted to and from Java
 * Integer objects. The feedback delegate is wrapped in a redirector before it is passed to Java.
 * All four UI events share one lazily created listener implementor, which is registered with the
 * Java view when it is created and handed to EventHelper along with a way to clear it again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Util.Concurrent;
using Evsanix.DataCapture.Barcode.Spark.Capture;
using Evsanix.DataCapture.Barcode.Spark.Feedback;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.UI.Style;
using static Evsanix.DataCapture.Core.Additions.ArgumentValidation;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// The Register name binds this type to the Java class, and DoNotGenerateAcw tells the build
    /// not to generate an Android callable wrapper, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanView", DoNotGenerateAcw = true)]
    public sealed class SparkScanView : RelativeLayout
    {
        /// <summary>
        /// JNI member cache for the bound Java class; every instance and static call in this type
        /// resolves its method through this table, using the "name.(signature)" strings.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanView", typeof(SparkScanView));

        /// <summary>
        /// Holds the managed delegate exactly as the caller assigned it, so the Feedback getter
        /// returns that object rather than the redirector the Java side holds.
        /// </summary>
        private ISparkScanFeedbackDelegate feedbackDelegate;
        /// <summary>
        /// One listener object shared by all four events; it stays null until the first handler is
        /// added to any of them.
        /// </summary>
        private SparkScanViewUiListenerImplementor implementor_SparkScanViewUiListener;

        /// <summary>
        /// Used by the binding runtime to wrap an existing Java object; transfer says whether this
        /// wrapper takes ownership of the JNI reference.
        /// </summary>
        internal SparkScanView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Checks all four arguments with RequireNotNull before any JNI work, then builds the view
        /// through the four-argument Java newInstance.
        /// </summary>
        public static SparkScanView Create(View parentView, DataCaptureContext dataCaptureContext,
            SparkScan sparkScan, SparkScanViewSettings settings)
        {
            RequireNotNull(parentView, nameof(parentView));
            RequireNotNull(dataCaptureContext, nameof(dataCaptureContext));
            RequireNotNull(sparkScan, nameof(sparkScan));
            RequireNotNull(settings, nameof(settings));

            return CreateInternal(parentView, dataCaptureContext, sparkScan, settings);
        }

        /// <summary>
        /// Null means no explicit color and is passed to Java as a null Integer; any other value is
        /// boxed. Setting 255 sends Integer(255), and a null Integer read back from Java yields
        /// null here.
        /// </summary>
        public int? CaptureButtonBackgroundColor
        {
            get => CaptureButtonBackgroundColorInternal?.IntValue();
            set => CaptureButtonBackgroundColorInternal = GetIntegerColorOrDefault(value);
        }

        /// <summary>
        /// Same int? to Integer mapping as the other color properties, backed by
        /// CaptureButtonActiveBackgroundColorInternal.
        /// </summary>
        public int? CaptureButtonActiveBackgroundColor
        {
            get => CaptureButtonActiveBackgroundColorInternal?.IntValue();
            set => CaptureButtonActiveBackgroundColorInternal = GetIntegerColorOrDefault(value);
        }

        public int? CaptureButtonTintColor
        {
            get => CaptureButtonTintColorInternal?.IntValue();
            set => CaptureButtonTintColorInternal = GetIntegerColorOrDefault(value);
        }

        public int? ToolbarBackgroundColor
        {
            get => ToolbarBackgroundColorInternal?.IntValue();
            set => ToolbarBackgroundColorInternal = GetIntegerColorOrDefault(value);
        }

        public int? ToolbarIconActiveTintColor
        {
            get => ToolbarIconActiveTintColorInternal?.IntValue();
            set => ToolbarIconActiveTintColorInternal = GetIntegerColorOrDefault(value);
        }
        public int? ToolbarIconInactiveTintColor
        {
            get => ToolbarIconInactiveTintColorInternal?.IntValue();
            set => ToolbarIconInactiveTintColorInternal = GetIntegerColorOrDefault(value);
        }

        /// <summary>
        /// Java cannot call a managed interface directly, so the setter wraps the value in a
        /// SparkScanFeedbackDelegateRedirector and hands that to Java; null clears the Java
        /// delegate without creating a wrapper.
        /// </summary>
        public ISparkScanFeedbackDelegate Feedback
        {
            get => feedbackDelegate;
            set
            {
                FeedbackDelegateInternal =
                    value != null ? new SparkScanFeedbackDelegateRedirector(value) : null;

                // Stored only after the Java side has been updated, so the getter reports the
                // caller's object and not the redirector.
                feedbackDelegate = value;
            }
        }

        /// <summary>
        /// Converts the managed feedback with ToNative after a null check and passes it to the Java
        /// emitFeedback method.
        /// </summary>
        [Obsolete("Use Feedback property instead.")]
        public void EmitFeedback(SparkScanViewFeedback feedback)
        {
            EmitFeedbackInternal(RequireNotNull(feedback, nameof(feedback)).ToNative());
        }

        /// <summary>
        /// Reads the Java scanning mode on each access and converts it with FromNative; nothing is
        /// cached.
        /// </summary>
        internal ISparkScanScanningMode ScanningMode => ScanningModeInternal.FromNative();

        /// <summary>
        /// On an explicit Dispose, detaches the shared listener from the Java view before the base
        /// wrapper is released, so the Java side no longer holds the implementor. A finalizer call
        /// (disposing false) skips this step.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && implementor_SparkScanViewUiListener != null)
            {
                SetListenerInternal(null);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Adding a handler creates the shared implementor if it is missing, registers it through
        /// SetListenerInternal, and then attaches the handler to its
        /// OnBarcodeCountButtonTapHandler. Removing passes IsEmpty and a callback that sets the
        /// Java listener to null, so EventHelper can drop the listener once it has no handlers.
        /// </summary>
        public event EventHandler<SparkScanViewEventArgs> BarcodeCountButtonTapped
        {
            add => EventHelper.AddEventHandler<ISparkScanViewUiListener, SparkScanViewUiListenerImplementor>(
                ref implementor_SparkScanViewUiListener,
                CreateSparkScanViewUiListenerImplementor,
                SetListenerInternal,
                handler => handler.OnBarcodeCountButtonTapHandler += value);
            // Removal mirrors the add path; the discard parameter shows that the clearing callback
            // ignores the implementor it is given.
            remove => EventHelper.RemoveEventHandler<ISparkScanViewUiListener, SparkScanViewUiListenerImplementor>(
                ref implementor_SparkScanViewUiListener,
                SparkScanViewUiListenerImplementor.IsEmpty,
                _ => SetListenerInternal(null),
                handler => handler.OnBarcodeCountButtonTapHandler -= value);
        }

        /// <summary>
        /// Uses its own delegate on the shared implementor, so a handler added here does not
        /// receive BarcodeFindButtonTapped calls, and the reverse also holds.
        /// </summary>
        [Obsolete("This event was renamed. Use BarcodeFindButtonTapped instead.")]
        public event EventHandler<SparkScanViewEventArgs> FastFindButtonTapped
        {
            add => EventHelper.AddEventHandler<ISparkScanViewUiListener, SparkScanViewUiListenerImplementor>(
                ref implementor_SparkScanViewUiListener,
                CreateSparkScanViewUiListenerImplementor,
                SetListenerInternal,
                handler => handler.OnFastFindButtonTapHandler += value);
            remove => EventHelper.RemoveEventHandler<ISparkScanViewUiListener, SparkScanViewUiListenerImplementor>(
                ref implementor_SparkScanViewUiListener,
                SparkScanViewUiListenerImplementor.IsEmpty,
                _ => SetListenerInternal(null),
                handler => handler.OnFastFindButtonTapHandler -= value);
        }

        /// <summary>
        /// Same shared-listener pattern, using OnBarcodeFindButtonTapHandler on the implementor.
        /// </summary>
        public event EventHandler<SparkScanViewEventArgs> BarcodeFindButtonTapped
        {
            add => EventHelper.AddEventHandler<ISparkScanViewUiListener, SparkScanViewUiListenerImplementor>(
                ref implementor_SparkScanViewUiListener,
                CreateSparkScanViewUiListenerImplementor,
                SetListenerInternal,
                handler => handler.OnBarcodeFindButtonTapHandler += value);
            remove => EventHelper.RemoveEventHandler<ISparkScanViewUiListener, SparkScanViewUiListenerImplementor>(
                ref implementor_SparkScanViewUiListener,
                SparkScanViewUiListenerImplementor.IsEmpty,
                _ => SetListenerInternal(null),
                handler => handler.OnBarcodeFindButtonTapHandler -= value);
        }

        /// <summary>
        /// Internal event that uses the same shared implementor; subscribing here also registers
        /// the Java listener if no other event has done so.
        /// </summary>
        internal event EventHandler<ScanningModeChangeEventArgs> ScanningModeChanged
        {
            add => EventHelper.AddEventHandler<ISparkScanViewUiListener, SparkScanViewUiListenerImplementor>(
                ref implementor_SparkScanViewUiListener,
                CreateSparkScanViewUiListenerImplementor,
                SetListenerInternal,
                handler => handler.OnScanningModeChangeHandler += value);
            remove => EventHelper.RemoveEventHandler<ISparkScanViewUiListener, SparkScanViewUiListenerImplementor>(
                ref implementor_SparkScanViewUiListener,
                SparkScanViewUiListenerImplementor.IsEmpty,
                _ => SetListenerInternal(null),
                handler => handler.OnScanningModeChangeHandler -= value);
        }

        /// <summary>
        /// Factory that EventHelper calls the first time a handler is added; the implementor
        /// receives this view.
        /// </summary>
        private SparkScanViewUiListenerImplementor CreateSparkScanViewUiListenerImplementor()
        {
            return new SparkScanViewUiListenerImplementor(this);
        }

        /// <summary>
        /// Maps a nullable int to a Java Integer reference: null stays null, and 0 becomes
        /// Integer(0), which is a real color value and not a default.
        /// </summary>
        private static Java.Lang.Integer GetIntegerColorOrDefault(int? color)
        {
            if (color == null)
            {
                return null;
            }

            return new Java.Lang.Integer(color.Value);
        }

        /// <summary>
        /// JNI handle of the bound Java class, read from the shared member table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Lets the binding runtime find this type's JNI members; it is hidden from the debugger
        /// and from IntelliSense.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType identify this class to the binding runtime, which uses
        /// them when it dispatches calls on this peer.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Visibility flags are not cached on the managed side: every read and every write is one
        /// JNI call to the matching Java accessor.
        /// </summary>
        public bool BarcodeCountButtonVisible
        {
            [Register("getBarcodeCountButtonVisible", "()Z", "")]
            get => InvokeBooleanGetter("getBarcodeCountButtonVisible.()Z");
            [Register("setBarcodeCountButtonVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setBarcodeCountButtonVisible.(Z)V", value);
        }

        public bool BarcodeFindButtonVisible
        {
            [Register("getBarcodeFindButtonVisible", "()Z", "")]
            get => InvokeBooleanGetter("getBarcodeFindButtonVisible.()Z");
            [Register("setBarcodeFindButtonVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setBarcodeFindButtonVisible.(Z)V", value);
        }

        /// <summary>
        /// Object-valued property; the getter wraps the returned Java reference as a managed Brush.
        /// </summary>
        [Obsolete("deprecated")]
        public Brush Brush
        {
            [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => InvokeObjectGetter<Brush>("getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;");
            [Register("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set => InvokeObjectSetter("setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", value);
        }

        public bool CameraSwitchButtonVisible
        {
            [Register("getCameraSwitchButtonVisible", "()Z", "")]
            get => InvokeBooleanGetter("getCameraSwitchButtonVisible.()Z");
            [Register("setCameraSwitchButtonVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setCameraSwitchButtonVisible.(Z)V", value);
        }

        /// <summary>
        /// Raw Java Integer form of the active background color; the public int? property converts
        /// to and from it.
        /// </summary>
        internal Java.Lang.Integer CaptureButtonActiveBackgroundColorInternal
        {
            [Register("getCaptureButtonActiveBackgroundColor", "()Ljava/lang/Integer;", "")]
            get => InvokeObjectGetter<Java.Lang.Integer>("getCaptureButtonActiveBackgroundColor.()Ljava/lang/Integer;");
            [Register("setCaptureButtonActiveBackgroundColor", "(Ljava/lang/Integer;)V", "")]
            set => InvokeObjectSetter("setCaptureButtonActiveBackgroundColor.(Ljava/lang/Integer;)V", value);
        }

        internal Java.Lang.Integer CaptureButtonBackgroundColorInternal
        {
            [Register("getCaptureButtonBackgroundColor", "()Ljava/lang/Integer;", "")]
            get => InvokeObjectGetter<Java.Lang.Integer>("getCaptureButtonBackgroundColor.()Ljava/lang/Integer;");
            [Register("setCaptureButtonBackgroundColor", "(Ljava/lang/Integer;)V", "")]
            set => InvokeObjectSetter("setCaptureButtonBackgroundColor.(Ljava/lang/Integer;)V", value);
        }

        internal Java.Lang.Integer CaptureButtonTintColorInternal
        {
            [Register("getCaptureButtonTintColor", "()Ljava/lang/Integer;", "")]
            get => InvokeObjectGetter<Java.Lang.Integer>("getCaptureButtonTintColor.()Ljava/lang/Integer;");
            [Register("setCaptureButtonTintColor", "(Ljava/lang/Integer;)V", "")]
            set => InvokeObjectSetter("setCaptureButtonTintColor.(Ljava/lang/Integer;)V", value);
        }

        [Obsolete("deprecated")]
        public bool FastFindButtonVisible
        {
            [Register("getFastFindButtonVisible", "()Z", "")]
            get => InvokeBooleanGetter("getFastFindButtonVisible.()Z");
            [Register("setFastFindButtonVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setFastFindButtonVisible.(Z)V", value);
        }

        /// <summary>
        /// Reading this returns whatever object the Java view holds, which after a Feedback
        /// assignment is the redirector; use Feedback to get the managed delegate.
        /// </summary>
        internal ISparkScanFeedbackDelegateInternal FeedbackDelegateInternal
        {
            [Register("getFeedbackDelegate", "()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;", "")]
            get => InvokeObjectGetter<ISparkScanFeedbackDelegateInternal>(
                "getFeedbackDelegate.()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;");
            [Register("setFeedbackDelegate", "(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;)V", "")]
            set => InvokeObjectSetter(
                "setFeedbackDelegate.(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;)V", value);
        }

        public bool HandModeButtonVisible
        {
            [Register("getHandModeButtonVisible", "()Z", "")]
            get => InvokeBooleanGetter("getHandModeButtonVisible.()Z");
            [Register("setHandModeButtonVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setHandModeButtonVisible.(Z)V", value);
        }

        [Obsolete("deprecated")]
        public bool HapticModeButtonVisible
        {
            [Register("getHapticModeButtonVisible", "()Z", "")]
            get => InvokeBooleanGetter("getHapticModeButtonVisible.()Z");
            [Register("setHapticModeButtonVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setHapticModeButtonVisible.(Z)V", value);
        }

        /// <summary>
        /// Static query that runs on the Java class with no instance, so it can be read before any
        /// view is created.
        /// </summary>
        public static unsafe bool HardwareTriggerSupported
        {
            [Register("getHardwareTriggerSupported", "()Z", "")]
            get => _members.StaticMethods.InvokeBooleanMethod("getHardwareTriggerSupported.()Z", null);
        }

        /// <summary>
        /// Another visibility flag passed straight through to the Java view.
        /// </summary>
        public bool PreviewSizeControlVisible
        {
            [Register("getPreviewSizeControlVisible", "()Z", "")]
            get => InvokeBooleanGetter("getPreviewSizeControlVisible.()Z");
            [Register("setPreviewSizeControlVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setPreviewSizeControlVisible.(Z)V", value);
        }

        /// <summary>
        /// String properties go through InvokeStringGetter and InvokeStringSetter, which create and
        /// release the Java string references on each call.
        /// </summary>
        public string ResumeCapturingText
        {
            [Register("getResumeCapturingText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getResumeCapturingText.()Ljava/lang/String;");
            [Register("setResumeCapturingText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setResumeCapturingText.(Ljava/lang/String;)V", value);
        }

        public bool ScanningBehaviorButtonVisible
        {
            [Register("getScanningBehaviorButtonVisible", "()Z", "")]
            get => InvokeBooleanGetter("getScanningBehaviorButtonVisible.()Z");
            [Register("setScanningBehaviorButtonVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setScanningBehaviorButtonVisible.(Z)V", value);
        }

        public string ScanningCapturingText
        {
            [Register("getScanningCapturingText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getScanningCapturingText.()Ljava/lang/String;");
            [Register("setScanningCapturingText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setScanningCapturingText.(Ljava/lang/String;)V", value);
        }

        /// <summary>
        /// Read-only: only the Java getter is bound here, so the mode cannot be changed through
        /// this wrapper.
        /// </summary>
        internal SparkScanScanningModeInternal ScanningModeInternal
        {
            [Register("getScanningMode", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;", "")]
            get => InvokeObjectGetter<SparkScanScanningModeInternal>(
                "getScanningMode.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;");
        }

        [Obsolete("deprecated")]
        public bool ShouldShowScanAreaGuides
        {
            [Register("getShouldShowScanAreaGuides", "()Z", "")]
            get => InvokeBooleanGetter("getShouldShowScanAreaGuides.()Z");
            [Register("setShouldShowScanAreaGuides", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowScanAreaGuides.(Z)V", value);
        }

        [Obsolete("deprecated")]
        public bool ShouldShowTargetModeHint
        {
            [Register("getShouldShowTargetModeHint", "()Z", "")]
            get => InvokeBooleanGetter("getShouldShowTargetModeHint.()Z");
            [Register("setShouldShowTargetModeHint", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowTargetModeHint.(Z)V", value);
        }

        [Obsolete("deprecated")]
        public bool SoundModeButtonVisible
        {
            [Register("getSoundModeButtonVisible", "()Z", "")]
            get => InvokeBooleanGetter("getSoundModeButtonVisible.()Z");
            [Register("setSoundModeButtonVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setSoundModeButtonVisible.(Z)V", value);
        }

        public string StartCapturingText
        {
            [Register("getStartCapturingText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getStartCapturingText.()Ljava/lang/String;");
            [Register("setStartCapturingText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setStartCapturingText.(Ljava/lang/String;)V", value);
        }

        public string StopCapturingText
        {
            [Register("getStopCapturingText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getStopCapturingText.()Ljava/lang/String;");
            [Register("setStopCapturingText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setStopCapturingText.(Ljava/lang/String;)V", value);
        }

        public bool TargetModeButtonVisible
        {
            [Register("getTargetModeButtonVisible", "()Z", "")]
            get => InvokeBooleanGetter("getTargetModeButtonVisible.()Z");
            [Register("setTargetModeButtonVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setTargetModeButtonVisible.(Z)V", value);
        }

        [Obsolete("deprecated")]
        public string TargetModeHintText
        {
            [Register("getTargetModeHintText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getTargetModeHintText.()Ljava/lang/String;");
            [Register("setTargetModeHintText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setTargetModeHintText.(Ljava/lang/String;)V", value);
        }

        /// <summary>
        /// Raw Java Integer for the toolbar background color, used by ToolbarBackgroundColor.
        /// </summary>
        internal Java.Lang.Integer ToolbarBackgroundColorInternal
        {
            [Register("getToolbarBackgroundColor", "()Ljava/lang/Integer;", "")]
            get => InvokeObjectGetter<Java.Lang.Integer>("getToolbarBackgroundColor.()Ljava/lang/Integer;");
            [Register("setToolbarBackgroundColor", "(Ljava/lang/Integer;)V", "")]
            set => InvokeObjectSetter("setToolbarBackgroundColor.(Ljava/lang/Integer;)V", value);
        }

        internal Java.Lang.Integer ToolbarIconActiveTintColorInternal
        {
            [Register("getToolbarIconActiveTintColor", "()Ljava/lang/Integer;", "")]
            get => InvokeObjectGetter<Java.Lang.Integer>("getToolbarIconActiveTintColor.()Ljava/lang/Integer;");
            [Register("setToolbarIconActiveTintColor", "(Ljava/lang/Integer;)V", "")]
            set => InvokeObjectSetter("setToolbarIconActiveTintColor.(Ljava/lang/Integer;)V", value);
        }

        internal Java.Lang.Integer ToolbarIconInactiveTintColorInternal
        {
            [Register("getToolbarIconInactiveTintColor", "()Ljava/lang/Integer;", "")]
            get => InvokeObjectGetter<Java.Lang.Integer>("getToolbarIconInactiveTintColor.()Ljava/lang/Integer;");
            [Register("setToolbarIconInactiveTintColor", "(Ljava/lang/Integer;)V", "")]
            set => InvokeObjectSetter("setToolbarIconInactiveTintColor.(Ljava/lang/Integer;)V", value);
        }

        public bool TorchButtonVisible
        {
            [Register("getTorchButtonVisible", "()Z", "")]
            get => InvokeBooleanGetter("getTorchButtonVisible.()Z");
            [Register("setTorchButtonVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setTorchButtonVisible.(Z)V", value);
        }

        public bool ZoomSwitchControlVisible
        {
            [Register("getZoomSwitchControlVisible", "()Z", "")]
            get => InvokeBooleanGetter("getZoomSwitchControlVisible.()Z");
            [Register("setZoomSwitchControlVisible", "(Z)V", "")]
            set => InvokeBooleanSetter("setZoomSwitchControlVisible.(Z)V", value);
        }

        [Obsolete("deprecated")]
        [Register("emitFeedback", "(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback;)V", "")]
        internal void EmitFeedbackInternal(SparkScanViewFeedbackInternal feedback)
        {
            InvokeObjectSetter(
                "emitFeedback.(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback;)V", feedback);
        }

        /// <summary>
        /// Calls the three-argument Java newInstance, which takes no settings object. A null
        /// argument is sent as IntPtr.Zero, which is a Java null.
        /// </summary>
        [Register("newInstance", "(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;", "")]
        internal static unsafe SparkScanView CreateInternal(View parentView, DataCaptureContext dataCaptureContext,
            SparkScan sparkScan)
        {
            try
            {
                // The array is stack-allocated for the length of the call, and its slot order must
                // match the parameter order in the JNI signature.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(parentView == null ? IntPtr.Zero : parentView.Handle);
                args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
                args[2] = new JniArgumentValue(sparkScan == null ? IntPtr.Zero : sparkScan.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(
                    "newInstance.(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;",
                    args);
                // TransferLocalRef hands the local reference returned by newInstance to the
                // managed wrapper, so the reference is not leaked.
                return Object.GetObject<SparkScanView>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the managed wrappers reachable until the JNI call has returned, so that
                // their handles stay valid while Java reads them.
                GC.KeepAlive(parentView);
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(sparkScan);
            }
        }

        /// <summary>
        /// The overload that Create uses; it is the same as the three-argument version plus the
        /// settings handle in slot 3.
        /// </summary>
        [Register("newInstance", "(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;", "")]
        internal static unsafe SparkScanView CreateInternal(View parentView, DataCaptureContext dataCaptureContext,
            SparkScan sparkScan, SparkScanViewSettings settings)
        {
            try
            {
                // Four slots, ordered view, context, SparkScan and settings to match the signature
                // string.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(parentView == null ? IntPtr.Zero : parentView.Handle);
                args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
                args[2] = new JniArgumentValue(sparkScan == null ? IntPtr.Zero : sparkScan.Handle);
                args[3] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(
                    "newInstance.(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;",
                    args);
                return Object.GetObject<SparkScanView>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Each argument, including settings, is kept alive until after the native call.
                GC.KeepAlive(parentView);
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(sparkScan);
                GC.KeepAlive(settings);
            }
        }

        /// <summary>
        /// Forwards to the Java view's onPause; OnResume below forwards to onResume in the same
        /// way.
        /// </summary>
        [Register("onPause", "()V", "")]
        public void OnPause()
        {
            InvokeVoidMethod("onPause.()V");
        }

        [Register("onResume", "()V", "")]
        public void OnResume()
        {
            InvokeVoidMethod("onResume.()V");
        }

        /// <summary>
        /// PauseScanning and StartScanning each make a single JNI call with no arguments and no
        /// return value.
        /// </summary>
        [Register("pauseScanning", "()V", "")]
        public void PauseScanning()
        {
            InvokeVoidMethod("pauseScanning.()V");
        }

        /// <summary>
        /// Registers the given listener with the Java view; passing null clears it, which is how
        /// Dispose and event removal detach the implementor.
        /// </summary>
        [Register("setListener", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;)V", "")]
        internal void SetListenerInternal(ISparkScanViewUiListener listener)
        {
            InvokeObjectSetter(
                "setListener.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;)V", listener);
        }

        /// <summary>
        /// A void method that takes one string, so it reuses the string-setter helper, which
        /// manages the Java string for the call.
        /// </summary>
        [Register("showToast", "(Ljava/lang/String;)V", "")]
        public void ShowToast(string text)
        {
            InvokeStringSetter("showToast.(Ljava/lang/String;)V", text);
        }

        [Register("startScanning", "()V", "")]
        public void StartScanning()
        {
            InvokeVoidMethod("startScanning.()V");
        }

        /// <summary>
        /// Every helper below uses nonvirtual invocation, which runs the bound Java class's own
        /// implementation on this instance.
        /// </summary>
        private unsafe void InvokeVoidMethod(string signature)
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, null);
        }

        private unsafe bool InvokeBooleanGetter(string signature)
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(signature, this, null);
        }

        /// <summary>
        /// Packs the bool into a single JNI argument slot and calls the void Java method.
        /// </summary>
        private unsafe void InvokeBooleanSetter(string signature, bool value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, args);
        }

        /// <summary>
        /// The constraint allows only Java-backed reference types; the local reference returned by
        /// Java is transferred to the new wrapper, and a Java null is returned as null.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return Object.GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Null becomes IntPtr.Zero (Java null); KeepAlive in the finally block keeps the value's
        /// handle valid until the call has finished, even if the call throws.
        /// </summary>
        private unsafe void InvokeObjectSetter(string signature, IJavaObject value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Converts the returned Java string to a managed string and releases its local reference
        /// in the same step.
        /// </summary>
        private unsafe string InvokeStringGetter(string signature)
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// NewString creates a local reference for the duration of the call; the finally block
        /// deletes it even if the Java method throws, so repeated calls do not build up local
        /// references.
        /// </summary>
        private unsafe void InvokeStringSetter(string signature, string value)
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }
}
