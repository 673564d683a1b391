/*
 * Binds the Java barcode count mode to .NET. Each member marshals its arguments into JNI values
 * and makes a nonvirtual call on the Java object, and GetObject wraps returned references and
 * takes over their local references. Object arguments go through InvokeObjectArgument, which turns
 * null into a Java null and keeps the managed wrapper alive until the call returns. The Scanned
 * event is layered on AddListener and RemoveListener through one shared listener implementor, so
 * event handlers and explicitly added listeners reach the same Java listener registration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.Capture.List;
using Evsanix.DataCapture.Barcode.Count.Feedback;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is generated; the type binds the existing Java
    /// class named here.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCount", DoNotGenerateAcw = true)]
    public sealed class BarcodeCount : Java.Lang.Object, IDataCaptureMode
    {
        /// <summary>
        /// Resolves and caches the JNI class and method IDs for every call below. The signature
        /// strings must match the Java methods exactly, or the lookup fails at call time.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/BarcodeCount", typeof(BarcodeCount));

        // One listener carries the event; it is added with the first handler and removed with the last.
        private BarcodeCountListenerImplementor implementor_BarcodeCountListener;

        /// <summary>
        /// A null context makes the mode without attaching it; it is added to a context later.
        /// </summary>
        [Register("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;)Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;", "")]
        public static unsafe BarcodeCount Create(DataCaptureContext dataCaptureContext, BarcodeCountSettings settings)
        {
            try
            {
                // Two slots for the two parameters; a null wrapper is sent as IntPtr.Zero, which
                // Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
                __args[1] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;)Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;", __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it, so it is not deleted here.
                return GetObject<BarcodeCount>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps both wrappers reachable until the Java call has finished with their
                // handles, even if the call throws.
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(settings);
            }
        }

        /// <summary>
        /// Each read makes a new static Java call; nothing is cached on the managed side.
        /// </summary>
        public static unsafe CameraSettings RecommendedCameraSettings
        {
            [Register("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
            get => GetObject<CameraSettings>(_members.StaticMethods.InvokeObjectMethod(
                "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe bool Enabled
        {
            [Register("isEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEnabled.()Z", this, null);
            [Register("setEnabled", "(Z)V", "")]
            set
            {
                // One boolean slot, passed by value, so no KeepAlive is needed.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, __args);
            }
        }

        public unsafe DataCaptureContext Context
        {
            [Register("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
            get => GetObject<DataCaptureContext>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe BarcodeCountFeedback Feedback
        {
            [Register("getFeedback", "()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", "")]
            get => GetObject<BarcodeCountFeedback>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getFeedback.()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            // A null feedback is passed to Java as null through InvokeObjectArgument.
            [Register("setFeedback", "(Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;)V", "")]
            set => InvokeObjectArgument("setFeedback.(Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;)V", value);
        }

        /// <summary>
        /// The listener travels by its Java handle, so a managed listener must be a Java peer,
        /// which IBarcodeCountListener requires.
        /// </summary>
        [Register("addListener", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V", "")]
        public void AddListener(IBarcodeCountListener listener)
        {
            InvokeObjectArgument("addListener.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V", listener);
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V", "")]
        public void RemoveListener(IBarcodeCountListener listener)
        {
            InvokeObjectArgument("removeListener.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V", listener);
        }

        /// <summary>
        /// Runs the Java call off the caller's thread, as the binding's async wrappers do.
        /// </summary>
        public Task ApplySettingsAsync(BarcodeCountSettings settings)
        {
            // Because the work goes through Task.Run, exceptions from the Java call surface when
            // the returned task is awaited, not at the call itself.
            return Task.Run(() => InvokeObjectArgument("applySettings.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;)V", settings));
        }

        [Register("reset", "()V", "")]
        public unsafe void Reset()
        {
            // No arguments, so the argument pointer is null.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("reset.()V", this, null);
        }

        [Register("startScanningPhase", "()V", "")]
        public unsafe void StartScanningPhase()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("startScanningPhase.()V", this, null);
        }

        [Register("endScanningPhase", "()V", "")]
        public unsafe void EndScanningPhase()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("endScanningPhase.()V", this, null);
        }

        [Register("setBarcodeCountCaptureList", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", "")]
        public void SetBarcodeCountCaptureList(BarcodeCountCaptureList list)
        {
            InvokeObjectArgument("setBarcodeCountCaptureList.(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", list);
        }

        [Register("setAdditionalBarcodes", "(Ljava/util/List;)V", "")]
        public unsafe void SetAdditionalBarcodes(IList<Data.Barcode> barcodes)
        {
            // Converts the managed list into a Java list local reference that this method owns.
            IntPtr native_barcodes = JavaList<Data.Barcode>.ToLocalJniHandle(barcodes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_barcodes);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAdditionalBarcodes.(Ljava/util/List;)V", this, __args);
            }
            finally
            {
                // Deleted in finally so the local reference is released even when the call throws;
                // local references are limited per JNI frame.
                JNIEnv.DeleteLocalRef(native_barcodes);
            }
        }

        [Register("clearAdditionalBarcodes", "()V", "")]
        public unsafe void ClearAdditionalBarcodes()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("clearAdditionalBarcodes.()V", this, null);
        }

        public event EventHandler<BarcodeCountEventArgs> Scanned
        {
            // The field goes by ref so the helper can store the implementor it makes with
            // CreateBarcodeCountListenerImplementor; the last lambda attaches this handler to that
            // implementor.
            add => EventHelper.AddEventHandler<IBarcodeCountListener, BarcodeCountListenerImplementor>(
                ref implementor_BarcodeCountListener,
                CreateBarcodeCountListenerImplementor,
                AddListener,
                handler => handler.OnScanHandler += value);
            // IsEmpty is the test the helper uses to decide when the implementor has no handlers
            // left and should be passed to RemoveListener.
            remove => EventHelper.RemoveEventHandler<IBarcodeCountListener, BarcodeCountListenerImplementor>(
                ref implementor_BarcodeCountListener,
                BarcodeCountListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnScanHandler -= value);
        }

        private BarcodeCountListenerImplementor CreateBarcodeCountListenerImplementor()
        {
            return new BarcodeCountListenerImplementor(this);
        }

        /// <summary>
        /// Shared by every void call that takes one Java object; the signature must name a method
        /// with exactly one reference parameter, since only one argument slot is filled.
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
                // Without this, the wrapper could be collected, and its handle released, while
                // Java still uses it.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Lets the Java.Lang.Object base find class and method IDs through the same cached
        /// members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base type which JNI class and managed type
        /// this binding stands for.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by GetObject to wrap an existing Java instance; transfer says whether the wrapper
        /// takes over the reference it is given.
        /// </summary>
        internal BarcodeCount(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
