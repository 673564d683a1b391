/*
 * Exposes a Java barcode-selection overlay to managed code. A static factory creates it for a
 * selection, an optional view and a style, and static lookups return each style's default brushes.
 * Instance members read and write the brushes, the guide and hint switches, the hint texts, the
 * brush providers and the frozen background color, and they read the viewfinder. Almost every
 * member goes through a few private helpers that pack at most one argument into a stack array and
 * make a nonvirtual JNI call through the shared peer members. Object arguments are kept alive
 * until the call returns, strings become temporary Java strings that are freed afterwards, and
 * returned references are wrapped with TransferLocalRef.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Selection.Capture;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Viewfinder;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay
{
    /// <summary>
    /// The Java overlay that draws the tracked, aimed, selecting and selected codes of a barcode
    /// selection, with its hints and the viewfinder of the aimer selection.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionBasicOverlay : Java.Lang.Object, IDataCaptureOverlay
    {
        /// <summary>
        /// Peer members keyed to the Java overlay class; every static and instance call in this
        /// class resolves its method through them.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay", typeof(BarcodeSelectionBasicOverlay));

        /// <summary>
        /// A null view makes the overlay without adding it; it is added to a view later.
        /// </summary>
        [Register("newInstance", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay;", "")]
        public static unsafe BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlayStyle style)
        {
            // Any of the three arguments may be null and is then sent as a zero handle. The slot
            // order must follow the newInstance descriptor: selection, view, style.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(barcodeSelection == null ? IntPtr.Zero : barcodeSelection.Handle);
                __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
                __args[2] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
                // Calls the static Java factory; the returned local reference becomes owned by the
                // wrapper through TransferLocalRef.
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "newInstance.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay;", __args);
                return GetObject<BarcodeSelectionBasicOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The three KeepAlive calls hold the managed wrappers, and with them their Java
                // references, until the static call has returned, even if it throws. Without them
                // the collector could finalize a wrapper while its handle is still in the argument
                // array.
                GC.KeepAlive(barcodeSelection);
                GC.KeepAlive(view);
                GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// The four default-brush lookups differ only in the Java method they name. Each sends the
        /// style to InvokeStaticBrushForStyle and wraps the Brush that Java returns.
        /// </summary>
        [Register("defaultTrackedBrushForStyle", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        public static Brush DefaultTrackedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) =>
            InvokeStaticBrushForStyle("defaultTrackedBrushForStyle.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", style);

        [Register("defaultAimedBrushForStyle", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        public static Brush DefaultAimedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) =>
            InvokeStaticBrushForStyle("defaultAimedBrushForStyle.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", style);

        [Register("defaultSelectedBrushForStyle", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        public static Brush DefaultSelectedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) =>
            InvokeStaticBrushForStyle("defaultSelectedBrushForStyle.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", style);

        [Register("defaultSelectingBrushForStyle", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        public static Brush DefaultSelectingBrushForStyle(BarcodeSelectionBasicOverlayStyle style) =>
            InvokeStaticBrushForStyle("defaultSelectingBrushForStyle.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", style);

        /// <summary>
        /// The brush properties make one Java call per get or set through the generic helpers; the
        /// managed side keeps no copy, so a read always reflects the overlay's current brush.
        /// </summary>
        public Brush TrackedBrush
        {
            [Register("getTrackedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => InvokeObjectGetter<Brush>("getTrackedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;");
            [Register("setTrackedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set => InvokeObjectArgument("setTrackedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", value);
        }

        public Brush AimedBrush
        {
            [Register("getAimedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => InvokeObjectGetter<Brush>("getAimedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;");
            [Register("setAimedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set => InvokeObjectArgument("setAimedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", value);
        }

        public Brush SelectedBrush
        {
            [Register("getSelectedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => InvokeObjectGetter<Brush>("getSelectedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;");
            [Register("setSelectedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set => InvokeObjectArgument("setSelectedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", value);
        }

        public Brush SelectingBrush
        {
            [Register("getSelectingBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => InvokeObjectGetter<Brush>("getSelectingBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;");
            [Register("setSelectingBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set => InvokeObjectArgument("setSelectingBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", value);
        }

        /// <summary>
        /// Boolean switches go through InvokeBooleanGetter and InvokeBooleanSetter, which send and
        /// receive a JNI boolean.
        /// </summary>
        public bool ShouldShowScanAreaGuides
        {
            [Register("getShouldShowScanAreaGuides", "()Z", "")]
            get => InvokeBooleanGetter("getShouldShowScanAreaGuides.()Z");
            [Register("setShouldShowScanAreaGuides", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowScanAreaGuides.(Z)V", value);
        }

        public bool ShouldShowHints
        {
            [Register("getShouldShowHints", "()Z", "")]
            get => InvokeBooleanGetter("getShouldShowHints.()Z");
            [Register("setShouldShowHints", "(Z)V", "")]
            set => InvokeBooleanSetter("setShouldShowHints.(Z)V", value);
        }

        /// <summary>
        /// Read-only, since only getViewfinder is bound; the result is typed as the IViewfinder
        /// interface.
        /// </summary>
        public IViewfinder Viewfinder
        {
            [Register("getViewfinder", "()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;", "")]
            get => InvokeObjectGetter<IViewfinder>("getViewfinder.()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;");
        }

        /// <summary>
        /// The int is passed and returned by value, so unlike the object setters there is no
        /// reference to keep alive or release.
        /// </summary>
        public unsafe int FrozenBackgroundColor
        {
            [Register("getFrozenBackgroundColor", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getFrozenBackgroundColor.()I", this, null);
            [Register("setFrozenBackgroundColor", "(I)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFrozenBackgroundColor.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Takes no arguments, so a null argument pointer is passed.
        /// </summary>
        [Register("clearSelectedBarcodeBrushes", "()V", "")]
        public unsafe void ClearSelectedBarcodeBrushes()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("clearSelectedBarcodeBrushes.()V", this, null);
        }

        /// <summary>
        /// The five hint-text setters all route through InvokeStringArgument, which turns the text
        /// into a temporary Java string for the call.
        /// </summary>
        [Register("setTextForSelectOrDoubleTapToFreezeHint", "(Ljava/lang/String;)V", "")]
        public void SetTextForSelectOrDoubleTapToFreezeHint(string text) => InvokeStringArgument("setTextForSelectOrDoubleTapToFreezeHint.(Ljava/lang/String;)V", text);

        [Register("setTextForTapToSelectHint", "(Ljava/lang/String;)V", "")]
        public void SetTextForTapToSelectHint(string text) => InvokeStringArgument("setTextForTapToSelectHint.(Ljava/lang/String;)V", text);

        [Register("setTextForDoubleTapToUnfreezeHint", "(Ljava/lang/String;)V", "")]
        public void SetTextForDoubleTapToUnfreezeHint(string text) => InvokeStringArgument("setTextForDoubleTapToUnfreezeHint.(Ljava/lang/String;)V", text);

        [Register("setTextForTapAnywhereToSelectHint", "(Ljava/lang/String;)V", "")]
        public void SetTextForTapAnywhereToSelectHint(string text) => InvokeStringArgument("setTextForTapAnywhereToSelectHint.(Ljava/lang/String;)V", text);

        [Register("setTextForAimToSelectAutoHint", "(Ljava/lang/String;)V", "")]
        public void SetTextForAimToSelectAutoHint(string text) => InvokeStringArgument("setTextForAimToSelectAutoHint.(Ljava/lang/String;)V", text);

        /// <summary>
        /// Brush providers are sent as object handles, with a null provider sent as a Java null;
        /// the provider's wrapper is kept alive only for the duration of the call.
        /// </summary>
        [Register("setAimedBarcodeBrushProvider", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;)V", "")]
        public void SetAimedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider) =>
            InvokeObjectArgument("setAimedBarcodeBrushProvider.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;)V", brushProvider);

        [Register("setTrackedBarcodeBrushProvider", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;)V", "")]
        public void SetTrackedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider) =>
            InvokeObjectArgument("setTrackedBarcodeBrushProvider.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;)V", brushProvider);

        /// <summary>
        /// Shared body of the four default-brush lookups. It sends the style as the only argument
        /// to the named static method and wraps the returned brush. The signature string must be
        /// the method name, a dot and its JNI descriptor, for example "defaultAimedBrushForStyle."
        /// followed by that method's descriptor.
        /// </summary>
        private static unsafe Brush InvokeStaticBrushForStyle(string signature, BarcodeSelectionBasicOverlayStyle style)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
                return GetObject<Brush>(_members.StaticMethods.InvokeObjectMethod(signature, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the style's wrapper alive until the static call has returned.
                GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// No-argument boolean getter; the null argument pointer matches the empty parameter list
        /// of every descriptor passed in.
        /// </summary>
        private unsafe bool InvokeBooleanGetter(string signature)
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(signature, this, null);
        }

        /// <summary>
        /// Sends the bool as the single JNI argument of the named setter.
        /// </summary>
        private unsafe void InvokeBooleanSetter(string signature, bool value)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
        }

        /// <summary>
        /// Converts value to a Java string, passes it, and deletes that reference in finally, so
        /// the call leaves no local reference behind even when Java throws.
        /// </summary>
        private unsafe void InvokeStringArgument(string signature, string value)
        {
            // NewString returns a local reference owned by this method, unlike the handles of
            // wrapped objects, and that is why it is deleted here.
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// Sends one object handle, or zero for null, to the named setter. It keeps the wrapper
        /// alive past the call so its Java reference cannot be released while the call uses it.
        /// </summary>
        private unsafe void InvokeObjectArgument(string signature, IJavaObject value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Calls a no-argument getter and wraps the returned local reference as T, taking ownership
        /// of it. T must be a reference type that implements IJavaObject, which rules out value
        /// types.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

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
        /// Internal constructor for wrapping handles that come from Java; managed callers get
        /// instances through Create.
        /// </summary>
        internal BarcodeSelectionBasicOverlay(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
