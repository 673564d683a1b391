/*
 * Makes the Java barcode selection capture mode usable from C#. Create calls a static Java factory
 * with a context and settings; every other member forwards to Java through non-virtual JNI calls
 * and a few helpers: InvokeVoidMethod for calls without arguments, InvokeObjectArguments for one
 * object argument, InvokeListMethod for barcode lists and InvokeObjectGetter for object results.
 * The two events share one listener implementor, which is registered with Java through AddListener
 * and detached through RemoveListener. ApplySettingsAsync is the only member that leaves the
 * caller's thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Selection.Feedback;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelection : Java.Lang.Object, IDataCaptureMode
    {
        /// <summary>
        /// One table for the class; all static and instance calls below resolve their method IDs
        /// through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection", typeof(BarcodeSelection));

        // One listener carries both events; it is added with the first handler and removed with the last.
        private BarcodeSelectionListenerImplementor implementor_BarcodeSelectionListener;

        /// <summary>
        /// A null context makes the mode without attaching it; it is added to a context later.
        /// </summary>
        [Register("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;", "")]
        public static unsafe BarcodeSelection Create(DataCaptureContext dataCaptureContext, BarcodeSelectionSettings settings)
        {
            try
            {
                // Arguments go in the order of the Java signature, context first and then
                // settings; a null becomes a zero handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
                __args[1] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                // The static call returns a local reference to the new Java mode.
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;", __args);
                // TransferLocalRef makes the wrapper own that reference.
                return GetObject<BarcodeSelection>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps both arguments, and their handles, alive until the static call has
                // returned.
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(settings);
            }
        }

        /// <summary>
        /// Each read makes a new static call into Java; nothing is kept on the C# side.
        /// </summary>
        public static unsafe CameraSettings RecommendedCameraSettings
        {
            [Register("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
            get => GetObject<CameraSettings>(_members.StaticMethods.InvokeObjectMethod(
                "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// A boolean crosses JNI by value, so neither accessor needs a try/finally to keep anything
        /// alive.
        /// </summary>
        public unsafe bool Enabled
        {
            [Register("isEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEnabled.()Z", this, null);
            [Register("setEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// There is no setter, so C# cannot change the context through this property.
        /// </summary>
        public DataCaptureContext Context
        {
            [Register("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
            get => InvokeObjectGetter<DataCaptureContext>("getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;");
        }

        /// <summary>
        /// Both accessors use the shared helpers; setting null sends a zero handle to Java.
        /// </summary>
        public PointWithUnit PointOfInterest
        {
            [Register("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
            get => InvokeObjectGetter<PointWithUnit>("getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;");
            [Register("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
            set => InvokeObjectArguments("setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", value);
        }

        public BarcodeSelectionFeedback Feedback
        {
            [Register("getFeedback", "()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", "")]
            get => InvokeObjectGetter<BarcodeSelectionFeedback>("getFeedback.()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;");
            [Register("setFeedback", "(Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;)V", "")]
            set => InvokeObjectArguments("setFeedback.(Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;)V", value);
        }

        /// <summary>
        /// The events also call this, so a listener added here by hand is a separate Java listener
        /// from the one behind the events.
        /// </summary>
        [Register("addListener", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V", "")]
        public void AddListener(IBarcodeSelectionListener listener)
        {
            InvokeObjectArguments("addListener.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V", listener);
        }

        /// <summary>
        /// Needs the same listener instance that was added.
        /// </summary>
        [Register("removeListener", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V", "")]
        public void RemoveListener(IBarcodeSelectionListener listener)
        {
            InvokeObjectArguments("removeListener.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V", listener);
        }

        /// <summary>
        /// Runs the Java call off the caller's thread, as the binding's async wrappers do.
        /// </summary>
        public Task ApplySettingsAsync(BarcodeSelectionSettings settings)
        {
            // Task.Run makes any exception from the Java call surface on the returned task, not at
            // the call site.
            return Task.Run(() => InvokeObjectArguments("applySettings.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)V", settings));
        }

        /// <summary>
        /// This and the next four methods take no arguments and differ only in the JNI name and
        /// signature they pass to InvokeVoidMethod.
        /// </summary>
        [Register("reset", "()V", "")]
        public void Reset() => InvokeVoidMethod("reset.()V");

        [Register("unfreezeCamera", "()V", "")]
        public void UnfreezeCamera() => InvokeVoidMethod("unfreezeCamera.()V");

        [Register("freezeCamera", "()V", "")]
        public void FreezeCamera() => InvokeVoidMethod("freezeCamera.()V");

        [Register("selectUnselectedBarcodes", "()V", "")]
        public void SelectUnselectedBarcodes() => InvokeVoidMethod("selectUnselectedBarcodes.()V");

        [Register("selectAimedBarcode", "()V", "")]
        public void SelectAimedBarcode() => InvokeVoidMethod("selectAimedBarcode.()V");

        /// <summary>
        /// Takes an object and a boolean, so it builds its own two-slot argument array instead of
        /// using InvokeObjectArguments.
        /// </summary>
        [Register("setSelectBarcodeEnabled", "(Lcom/evsanix/datacapture/barcode/data/Barcode;Z)V", "")]
        public unsafe void SetSelectBarcodeEnabled(Barcode.Data.Barcode barcode, bool enabled)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(barcode == null ? IntPtr.Zero : barcode.Handle);
                __args[1] = new JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectBarcodeEnabled.(Lcom/evsanix/datacapture/barcode/data/Barcode;Z)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(barcode);
            }
        }

        /// <summary>
        /// The list is turned into a Java list for the call by InvokeListMethod.
        /// </summary>
        [Register("unselectBarcodes", "(Ljava/util/List;)V", "")]
        public void UnselectBarcodes(IList<Barcode.Data.Barcode> barcodes) => InvokeListMethod("unselectBarcodes.(Ljava/util/List;)V", barcodes);

        [Register("increaseCountForBarcodes", "(Ljava/util/List;)V", "")]
        public void IncreaseCountForBarcodes(IList<Barcode.Data.Barcode> barcodes) => InvokeListMethod("increaseCountForBarcodes.(Ljava/util/List;)V", barcodes);

        /// <summary>
        /// Arguments to EventHelper: the shared implementor field, its factory, the call that
        /// registers it with Java, and the step that attaches this handler to
        /// OnSelectionUpdatedHandler.
        /// </summary>
        public event EventHandler<BarcodeSelectionEventArgs> SelectionUpdated
        {
            add => EventHelper.AddEventHandler<IBarcodeSelectionListener, BarcodeSelectionListenerImplementor>(
                ref implementor_BarcodeSelectionListener,
                CreateBarcodeSelectionListenerImplementor,
                AddListener,
                handler => handler.OnSelectionUpdatedHandler += value);
            // IsEmpty decides when the implementor has no handlers left, and RemoveListener then
            // detaches it from Java.
            remove => EventHelper.RemoveEventHandler<IBarcodeSelectionListener, BarcodeSelectionListenerImplementor>(
                ref implementor_BarcodeSelectionListener,
                BarcodeSelectionListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnSelectionUpdatedHandler -= value);
        }

        /// <summary>
        /// Mirrors SelectionUpdated but attaches to OnSessionUpdatedHandler; both events must keep
        /// passing the same field so they share one implementor.
        /// </summary>
        public event EventHandler<BarcodeSelectionEventArgs> SessionUpdated
        {
            add => EventHelper.AddEventHandler<IBarcodeSelectionListener, BarcodeSelectionListenerImplementor>(
                ref implementor_BarcodeSelectionListener,
                CreateBarcodeSelectionListenerImplementor,
                AddListener,
                handler => handler.OnSessionUpdatedHandler += value);
            remove => EventHelper.RemoveEventHandler<IBarcodeSelectionListener, BarcodeSelectionListenerImplementor>(
                ref implementor_BarcodeSelectionListener,
                BarcodeSelectionListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnSessionUpdatedHandler -= value);
        }

        /// <summary>
        /// The implementor is given this mode.
        /// </summary>
        private BarcodeSelectionListenerImplementor CreateBarcodeSelectionListenerImplementor()
        {
            return new BarcodeSelectionListenerImplementor(this);
        }

        /// <summary>
        /// A null argument pointer is passed because the Java methods take no parameters.
        /// </summary>
        private unsafe void InvokeVoidMethod(string signature)
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, null);
        }

        /// <summary>
        /// The barcodes go to Java as a new java.util.List whose local reference is freed after the call.
        /// </summary>
        private unsafe void InvokeListMethod(string signature, IList<Barcode.Data.Barcode> barcodes)
        {
            // Builds a new Java list holding the barcodes and returns it as a local reference.
            IntPtr nativeBarcodes = JavaList<Barcode.Data.Barcode>.ToLocalJniHandle(barcodes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(nativeBarcodes);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Runs even when the Java call throws, so the list's local reference never stays
                // behind.
                JNIEnv.DeleteLocalRef(nativeBarcodes);
            }
        }

        /// <summary>
        /// Shared by the object setters, AddListener, RemoveListener and ApplySettingsAsync.
        /// </summary>
        private unsafe void InvokeObjectArguments(string signature, IJavaObject value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null value becomes a zero handle.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Keeps the argument from being collected while Java still uses its handle.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// T must be a reference type implementing IJavaObject so GetObject can wrap the result;
        /// the wrapper takes over the local reference.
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
        /// Used by the runtime, including when Create wraps the factory's result.
        /// </summary>
        internal BarcodeSelection(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Carries the mode, the session and the frame of one selection callback from Java.
        /// </summary>
        public class BarcodeSelectionEventArgs : EventArgs
        {
            /// <summary>
            /// All three values are set once in the constructor and have no setters.
            /// </summary>
            public BarcodeSelection BarcodeSelection { get; }

            public BarcodeSelectionSession Session { get; }

            public IFrameData FrameData { get; }

            /// <summary>
            /// Stores the values as given, without null checks.
            /// </summary>
            public BarcodeSelectionEventArgs(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData)
            {
                BarcodeSelection = barcodeSelection;
                Session = session;
                FrameData = frameData;
            }
        }
    }
}
