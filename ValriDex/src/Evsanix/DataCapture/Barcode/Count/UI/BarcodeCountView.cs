/*
 * Wraps the Java count view, an Android FrameLayout, so managed code can create it for a capture
 * context and a count mode and then configure what it shows. Properties fall into groups that each
 * go through one private helper. Visibility flags are written through InvokeBooleanSetter;
 * brushes, filter settings, listener and provider go through InvokeObjectArgument and
 * InvokeObjectGetter; texts are written through InvokeStringSetter. Flag and text getters call
 * Java inline. Button taps reach managed code as three events that share one ui listener object,
 * created on demand and registered with Java through SetUiListener.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.Capture;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// The Android view of barcode count: the camera preview with the counted codes marked, its
    /// buttons, hints and toolbar.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountView : Android.Widget.FrameLayout
    {
        /// <summary>
        /// Binds the wrapper to the Java view class, and every signature string in this type
        /// resolves against it. A mismatch shows up only when that member is first used.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView", typeof(BarcodeCountView));

        // The three button events share one ui listener, set with the first handler and cleared with the last.
        private BarcodeCountViewUiListenerImplementor implementor_BarcodeCountViewUiListener;

        /// <summary>
        /// Static factory, and the only public way to get a view. Passing the capture context and
        /// count mode here ties the new Java view to them.
        /// </summary>
        [Register("create", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", "")]
        public static unsafe BarcodeCountView Create(Context context, DataCaptureContext dataCaptureContext, BarcodeCount barcodeCount)
        {
            try
            {
                // Three slots in signature order: the Android context in slot 0, the capture
                // context in slot 1 and the count mode in slot 2.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null argument is sent as a null handle rather than raising a managed exception
                // here; Java decides what to do with it.
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
                __args[2] = new JniArgumentValue(barcodeCount == null ? IntPtr.Zero : barcodeCount.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", __args);
                // TransferLocalRef lets the new view wrapper own the factory's local reference.
                return GetObject<BarcodeCountView>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // All three argument wrappers stay reachable until the Java factory returns,
                // because Java only saw their raw handles.
                GC.KeepAlive(context);
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(barcodeCount);
            }
        }

        /// <summary>
        /// Each visibility flag reads through a direct nonvirtual boolean call and writes through
        /// InvokeBooleanSetter. The flag pairs differ only in their signature strings.
        /// </summary>
        public unsafe bool ShouldShowUserGuidanceView
        {
            [Register("getShouldShowUserGuidanceView", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowUserGuidanceView.()Z", this, null);
            [Register("setShouldShowUserGuidanceView", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowUserGuidanceView.(Z)V", value);
        }

        public unsafe bool ShouldShowListButton
        {
            [Register("getShouldShowListButton", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowListButton.()Z", this, null);
            [Register("setShouldShowListButton", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowListButton.(Z)V", value);
        }

        public unsafe bool ShouldShowExitButton
        {
            [Register("getShouldShowExitButton", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowExitButton.()Z", this, null);
            [Register("setShouldShowExitButton", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowExitButton.(Z)V", value);
        }

        /// <summary>
        /// ShouldShowShutterButton and ShouldShowFloatingShutterButton below are bound to separate
        /// Java getters and setters; this wrapper does not link them.
        /// </summary>
        public unsafe bool ShouldShowShutterButton
        {
            [Register("getShouldShowShutterButton", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowShutterButton.()Z", this, null);
            [Register("setShouldShowShutterButton", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowShutterButton.(Z)V", value);
        }

        public unsafe bool ShouldShowHints
        {
            [Register("getShouldShowHints", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowHints.()Z", this, null);
            [Register("setShouldShowHints", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowHints.(Z)V", value);
        }

        public unsafe bool ShouldShowClearHighlightsButton
        {
            [Register("getShouldShowClearHighlightsButton", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowClearHighlightsButton.()Z", this, null);
            [Register("setShouldShowClearHighlightsButton", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowClearHighlightsButton.(Z)V", value);
        }

        public unsafe bool ShouldShowSingleScanButton
        {
            [Register("getShouldShowSingleScanButton", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowSingleScanButton.()Z", this, null);
            [Register("setShouldShowSingleScanButton", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowSingleScanButton.(Z)V", value);
        }

        public unsafe bool ShouldShowStatusModeButton
        {
            [Register("getShouldShowStatusModeButton", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowStatusModeButton.()Z", this, null);
            [Register("setShouldShowStatusModeButton", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowStatusModeButton.(Z)V", value);
        }

        public unsafe bool ShouldShowFloatingShutterButton
        {
            [Register("getShouldShowFloatingShutterButton", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowFloatingShutterButton.()Z", this, null);
            [Register("setShouldShowFloatingShutterButton", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowFloatingShutterButton.(Z)V", value);
        }

        /// <summary>
        /// The toolbar flag is bound separately from the per-button flags and from the texts in
        /// BarcodeCountToolbarSettings.
        /// </summary>
        public unsafe bool ShouldShowToolbar
        {
            [Register("getShouldShowToolbar", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowToolbar.()Z", this, null);
            [Register("setShouldShowToolbar", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowToolbar.(Z)V", value);
        }

        public unsafe bool ShouldShowScanAreaGuides
        {
            [Register("getShouldShowScanAreaGuides", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowScanAreaGuides.()Z", this, null);
            [Register("setShouldShowScanAreaGuides", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowScanAreaGuides.(Z)V", value);
        }

        public unsafe bool ShouldShowListProgressBar
        {
            [Register("getShouldShowListProgressBar", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowListProgressBar.()Z", this, null);
            [Register("setShouldShowListProgressBar", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowListProgressBar.(Z)V", value);
        }

        /// <summary>
        /// Static Java call, so it needs no view instance and asks Java again on every read. The
        /// same holds for the unrecognized and not-in-list defaults below.
        /// </summary>
        public static unsafe Brush DefaultRecognizedBrush
        {
            [Register("getDefaultRecognizedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => GetObject<Brush>(_members.StaticMethods.InvokeObjectMethod("getDefaultRecognizedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The instance brush goes through the generic helpers; a null value is sent to Java as a
        /// null handle.
        /// </summary>
        public Brush RecognizedBrush
        {
            [Register("getRecognizedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => InvokeObjectGetter<Brush>("getRecognizedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;");
            [Register("setRecognizedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set => InvokeObjectArgument("setRecognizedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", value);
        }

        public static unsafe Brush DefaultUnrecognizedBrush
        {
            [Register("getDefaultUnrecognizedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => GetObject<Brush>(_members.StaticMethods.InvokeObjectMethod("getDefaultUnrecognizedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Follows the same pattern as RecognizedBrush, with its own Java getter and setter and its
        /// own static default.
        /// </summary>
        public Brush UnrecognizedBrush
        {
            [Register("getUnrecognizedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => InvokeObjectGetter<Brush>("getUnrecognizedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;");
            [Register("setUnrecognizedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set => InvokeObjectArgument("setUnrecognizedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", value);
        }

        public static unsafe Brush DefaultNotInListBrush
        {
            [Register("getDefaultNotInListBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => GetObject<Brush>(_members.StaticMethods.InvokeObjectMethod("getDefaultNotInListBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The third brush pair, again with its own static default; none of the three brushes
        /// shares state with another in this wrapper.
        /// </summary>
        public Brush NotInListBrush
        {
            [Register("getNotInListBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => InvokeObjectGetter<Brush>("getNotInListBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;");
            [Register("setNotInListBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set => InvokeObjectArgument("setNotInListBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", value);
        }

        /// <summary>
        /// Null shows filtered codes without a highlight.
        /// </summary>
        public BarcodeFilterHighlightSettings FilterSettings
        {
            [Register("getFilterSettings", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", "")]
            get => InvokeObjectGetter<BarcodeFilterHighlightSettings>("getFilterSettings.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;");
            [Register("setFilterSettings", "(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;)V", "")]
            set => InvokeObjectArgument("setFilterSettings.(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;)V", value);
        }

        /// <summary>
        /// Bound to setListener, a different Java method from the setUiListener used by the button
        /// events. Setting this property never touches the implementor field, and adding or
        /// removing event handlers never changes it.
        /// </summary>
        public IBarcodeCountViewListener Listener
        {
            // InvokeObjectGetter wraps whatever Java returns as the listener interface type.
            [Register("getListener", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;", "")]
            get => InvokeObjectGetter<IBarcodeCountViewListener>("getListener.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;");
            [Register("setListener", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;)V", "")]
            set => InvokeObjectArgument("setListener.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;)V", value);
        }

        /// <summary>
        /// Only a getter is bound, so managed code can read the style but cannot change it through
        /// this wrapper.
        /// </summary>
        public BarcodeCountViewStyle Style
        {
            [Register("getStyle", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
            get => InvokeObjectGetter<BarcodeCountViewStyle>("getStyle.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;");
        }

        /// <summary>
        /// Text getters convert the returned Java string with GetString, which also releases the
        /// local reference. Setters go through InvokeStringSetter.
        /// </summary>
        public unsafe string ClearHighlightsButtonText
        {
            [Register("getClearHighlightsButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getClearHighlightsButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setClearHighlightsButtonText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setClearHighlightsButtonText.(Ljava/lang/String;)V", value);
        }

        public unsafe string ExitButtonText
        {
            [Register("getExitButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getExitButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setExitButtonText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setExitButtonText.(Ljava/lang/String;)V", value);
        }

        /// <summary>
        /// The content descriptions are separate strings from the button texts; setting
        /// ExitButtonText does not change ExitButtonContentDescription.
        /// </summary>
        public unsafe string ListButtonContentDescription
        {
            [Register("getListButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getListButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setListButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setListButtonContentDescription.(Ljava/lang/String;)V", value);
        }

        public unsafe string ExitButtonContentDescription
        {
            [Register("getExitButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getExitButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setExitButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setExitButtonContentDescription.(Ljava/lang/String;)V", value);
        }

        public unsafe string ShutterButtonContentDescription
        {
            [Register("getShutterButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getShutterButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setShutterButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setShutterButtonContentDescription.(Ljava/lang/String;)V", value);
        }

        public unsafe string ClearHighlightsButtonContentDescription
        {
            [Register("getClearHighlightsButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getClearHighlightsButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setClearHighlightsButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setClearHighlightsButtonContentDescription.(Ljava/lang/String;)V", value);
        }

        public unsafe string SingleScanButtonContentDescription
        {
            [Register("getSingleScanButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSingleScanButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setSingleScanButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setSingleScanButtonContentDescription.(Ljava/lang/String;)V", value);
        }

        public unsafe string FloatingShutterButtonContentDescription
        {
            [Register("getFloatingShutterButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFloatingShutterButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setFloatingShutterButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setFloatingShutterButtonContentDescription.(Ljava/lang/String;)V", value);
        }

        public unsafe string StatusModeButtonContentDescription
        {
            [Register("getStatusModeButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getStatusModeButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setStatusModeButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setStatusModeButtonContentDescription.(Ljava/lang/String;)V", value);
        }

        /// <summary>
        /// The five hint texts follow the same get and set pattern as the button texts.
        /// </summary>
        public unsafe string TextForUnrecognizedBarcodesDetectedHint
        {
            [Register("getTextForUnrecognizedBarcodesDetectedHint", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTextForUnrecognizedBarcodesDetectedHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setTextForUnrecognizedBarcodesDetectedHint", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setTextForUnrecognizedBarcodesDetectedHint.(Ljava/lang/String;)V", value);
        }

        public unsafe string TextForTapShutterToScanHint
        {
            [Register("getTextForTapShutterToScanHint", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTextForTapShutterToScanHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setTextForTapShutterToScanHint", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setTextForTapShutterToScanHint.(Ljava/lang/String;)V", value);
        }

        public unsafe string TextForScanningHint
        {
            [Register("getTextForScanningHint", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTextForScanningHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setTextForScanningHint", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setTextForScanningHint.(Ljava/lang/String;)V", value);
        }

        public unsafe string TextForMoveCloserAndRescanHint
        {
            [Register("getTextForMoveCloserAndRescanHint", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTextForMoveCloserAndRescanHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setTextForMoveCloserAndRescanHint", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setTextForMoveCloserAndRescanHint.(Ljava/lang/String;)V", value);
        }

        public unsafe string TextForMoveFurtherAndRescanHint
        {
            [Register("getTextForMoveFurtherAndRescanHint", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTextForMoveFurtherAndRescanHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setTextForMoveFurtherAndRescanHint", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setTextForMoveFurtherAndRescanHint.(Ljava/lang/String;)V", value);
        }

        /// <summary>
        /// Parameterless Java call, so there is no argument array and nothing to keep alive.
        /// </summary>
        [Register("clearHighlights", "()V", "")]
        public unsafe void ClearHighlights()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("clearHighlights.()V", this, null);
        }

        /// <summary>
        /// Write-only: no getter is bound, so settings passed here cannot be read back through this
        /// wrapper.
        /// </summary>
        [Register("setToolbarSettings", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings;)V", "")]
        public void SetToolbarSettings(BarcodeCountToolbarSettings settings)
        {
            InvokeObjectArgument("setToolbarSettings.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings;)V", settings);
        }

        /// <summary>
        /// Also write-only. Only the provider's Java handle is passed, so the provider has to be a
        /// Java-bound object.
        /// </summary>
        [Register("setStatusProvider", "(Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider;)V", "")]
        public void SetStatusProvider(IBarcodeCountStatusProvider provider)
        {
            InvokeObjectArgument("setStatusProvider.(Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider;)V", provider);
        }

        /// <summary>
        /// The ref field lets EventHelper store the implementor built by
        /// CreateBarcodeCountViewUiListenerImplementor and hand it to SetUiListener. The last
        /// lambda attaches this event's delegate to the implementor's exit-tap handler.
        /// </summary>
        public event EventHandler<ExitButtonTappedEventArgs> ExitButtonTapped
        {
            add => EventHelper.AddEventHandler<IBarcodeCountViewUiListener, BarcodeCountViewUiListenerImplementor>(
                ref implementor_BarcodeCountViewUiListener,
                CreateBarcodeCountViewUiListenerImplementor,
                SetUiListener,
                handler => handler.OnExitButtonTappedHandler += value);
            // IsEmpty decides when the listener is dropped. The lambda ignores its argument and
            // sends null to Java through SetUiListener.
            remove => EventHelper.RemoveEventHandler<IBarcodeCountViewUiListener, BarcodeCountViewUiListenerImplementor>(
                ref implementor_BarcodeCountViewUiListener,
                BarcodeCountViewUiListenerImplementor.IsEmpty,
                _ => SetUiListener(null),
                handler => handler.OnExitButtonTappedHandler -= value);
        }

        /// <summary>
        /// Uses the same implementor field and helpers as ExitButtonTapped; only the handler slot
        /// on the implementor differs.
        /// </summary>
        public event EventHandler<ListButtonTappedEventArgs> ListButtonTapped
        {
            add => EventHelper.AddEventHandler<IBarcodeCountViewUiListener, BarcodeCountViewUiListenerImplementor>(
                ref implementor_BarcodeCountViewUiListener,
                CreateBarcodeCountViewUiListenerImplementor,
                SetUiListener,
                handler => handler.OnListButtonTappedHandler += value);
            // Goes through the same IsEmpty check, so removing a list handler goes through the
            // same shared listener test as the other two events.
            remove => EventHelper.RemoveEventHandler<IBarcodeCountViewUiListener, BarcodeCountViewUiListenerImplementor>(
                ref implementor_BarcodeCountViewUiListener,
                BarcodeCountViewUiListenerImplementor.IsEmpty,
                _ => SetUiListener(null),
                handler => handler.OnListButtonTappedHandler -= value);
        }

        /// <summary>
        /// The third event on the shared implementor, attached to its single-scan handler slot.
        /// </summary>
        public event EventHandler<SingleScanButtonTappedEventArgs> SingleScanButtonTapped
        {
            add => EventHelper.AddEventHandler<IBarcodeCountViewUiListener, BarcodeCountViewUiListenerImplementor>(
                ref implementor_BarcodeCountViewUiListener,
                CreateBarcodeCountViewUiListenerImplementor,
                SetUiListener,
                handler => handler.OnSingleScanButtonTappedHandler += value);
            // Removal mirrors the other two events: the delegate is detached, and
            // SetUiListener(null) is reached only through the IsEmpty test.
            remove => EventHelper.RemoveEventHandler<IBarcodeCountViewUiListener, BarcodeCountViewUiListenerImplementor>(
                ref implementor_BarcodeCountViewUiListener,
                BarcodeCountViewUiListenerImplementor.IsEmpty,
                _ => SetUiListener(null),
                handler => handler.OnSingleScanButtonTappedHandler -= value);
        }

        /// <summary>
        /// Gives the new implementor a reference to this view. It is called only through
        /// EventHelper, when the field holds no implementor yet.
        /// </summary>
        private BarcodeCountViewUiListenerImplementor CreateBarcodeCountViewUiListenerImplementor()
        {
            return new BarcodeCountViewUiListenerImplementor(this);
        }

        /// <summary>
        /// Private, so the ui listener can only be changed through the three events, and outside
        /// code cannot swap out the implementor they rely on.
        /// </summary>
        [Register("setUiListener", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;)V", "")]
        private void SetUiListener(IBarcodeCountViewUiListener listener)
        {
            InvokeObjectArgument("setUiListener.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;)V", listener);
        }

        /// <summary>
        /// A bool is passed by value as a JNI boolean, so unlike the other setters there is no
        /// reference to release or keep alive, and no try/finally.
        /// </summary>
        private unsafe void InvokeBooleanSetter(string signature, bool value)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
        }

        private unsafe void InvokeStringSetter(string signature, string value)
        {
            // Same pattern as the toolbar settings helper: a Java string is created before the try
            // and deleted in the finally block.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Shared by every object setter in this view. It takes any Java-bound wrapper; the
        /// signature string, not the parameter type, fixes which Java class the argument must be.
        /// </summary>
        private unsafe void InvokeObjectArgument(string signature, IJavaObject value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null value is sent as a null handle, which is how callers clear a brush,
                // filter settings, listener or ui listener.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Keeps the argument wrapper reachable until the Java setter returns, since Java
                // got only its raw handle.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Generic over the wrapper type, so one helper serves brushes, filter settings, listener
        /// and style. T only chooses which managed wrapper GetObject builds around the returned
        /// reference.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// These overrides report the bound Java class and managed type, which the binding runtime
        /// uses when dispatching calls for this view.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The constructor GetObject uses to wrap the Java view in Create. There is no public
        /// constructor, so Create is the only way managed code gets a view.
        /// </summary>
        internal BarcodeCountView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
