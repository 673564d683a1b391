/*
 * Wraps a Java barcode capture mode for .NET code through JNI. Every member forwards to a Java
 * method through _members, keyed by the method's name and JNI signature. Calls that pass or return
 * one Java object go through the two private helpers. Both .NET events share one listener
 * implementor, which is registered with Java through AddListener and RemoveListener. Managed
 * instances come either from Create or from the runtime wrapping an existing Java reference with
 * the constructor at the end.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Feedback;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// Binds this class to the named Java class; DoNotGenerateAcw means no Android callable wrapper
    /// is generated for it, so the Java side is never subclassed from here.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCapture", DoNotGenerateAcw = true)]
    public sealed class BarcodeCapture : Java.Lang.Object, IDataCaptureMode
    {
        /// <summary>
        /// The Java class's members are looked up through this by the "name.signature" keys passed
        /// to each call, so a key that disagrees with the Java method's real signature fails when
        /// that member is first used.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/capture/BarcodeCapture", typeof(BarcodeCapture));

        // One listener carries both events; it is added with the first handler and removed with the last.
        private BarcodeCaptureListenerImplementor implementor_BarcodeCaptureListener;

        /// <summary>
        /// A null context makes the mode without attaching it; it is added to a context later.
        /// </summary>
        [Register("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
        public static unsafe BarcodeCapture Create(DataCaptureContext dataCaptureContext, BarcodeCaptureSettings settings)
        {
            try
            {
                // Two stack-allocated JNI argument slots, in the order of the Java signature:
                // context first, then settings.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null managed argument is sent as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
                __args[1] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", __args);
                // TransferLocalRef hands the local reference returned by Java to the wrapper,
                // which takes ownership of it.
                return GetObject<BarcodeCapture>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps both arguments reachable until the Java call has returned, so their
                // handles cannot be collected while Java still uses them.
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(settings);
            }
        }

        /// <summary>
        /// Nothing is cached: each read calls the static Java method again and wraps whatever it
        /// returns.
        /// </summary>
        public static unsafe CameraSettings RecommendedCameraSettings
        {
            [Register("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
            get => GetObject<CameraSettings>(_members.StaticMethods.InvokeObjectMethod(
                "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls are nonvirtual because the class is sealed, so no managed override can exist.
        /// </summary>
        public unsafe bool Enabled
        {
            [Register("isEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEnabled.()Z", this, null);
            [Register("setEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The bool is passed directly as a JNI boolean argument.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so the context is fixed by Create or by the Java side.
        /// </summary>
        public DataCaptureContext Context
        {
            [Register("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
            get => InvokeObjectGetter<DataCaptureContext>("getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;");
        }

        public PointWithUnit PointOfInterest
        {
            [Register("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
            get => InvokeObjectGetter<PointWithUnit>("getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;");
            // A null value clears the point on the Java side, since InvokeObjectArgument sends it
            // as a zero handle.
            [Register("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
            set => InvokeObjectArgument("setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", value);
        }

        public BarcodeCaptureFeedback Feedback
        {
            [Register("getFeedback", "()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
            get => InvokeObjectGetter<BarcodeCaptureFeedback>("getFeedback.()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;");
            [Register("setFeedback", "(Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;)V", "")]
            set => InvokeObjectArgument("setFeedback.(Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;)V", value);
        }

        [Register("addListener", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", "")]
        public void AddListener(IBarcodeCaptureListener listener)
        {
            // The listener is passed by its Java handle; the event accessors below use this same
            // method to register their shared implementor.
            InvokeObjectArgument("addListener.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", listener);
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", "")]
        public void RemoveListener(IBarcodeCaptureListener listener)
        {
            InvokeObjectArgument("removeListener.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", listener);
        }

        /// <summary>
        /// Runs the Java call off the caller's thread, as the binding's async wrappers do.
        /// </summary>
        public Task ApplySettingsAsync(BarcodeCaptureSettings settings)
        {
            // Exceptions from the Java call surface when the returned task is awaited, not when
            // this method is called.
            return Task.Run(() => InvokeObjectArgument("applySettings.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)V", settings));
        }

        public event EventHandler<BarcodeCaptureEventArgs> BarcodeScanned
        {
            // If the shared implementor does not exist yet, it is created and passed to
            // AddListener; otherwise only the handler is attached, so Java still sees a single
            // listener.
            add => EventHelper.AddEventHandler<IBarcodeCaptureListener, BarcodeCaptureListenerImplementor>(
                ref implementor_BarcodeCaptureListener,
                CreateBarcodeCaptureListenerImplementor,
                AddListener,
                handler => handler.OnBarcodeScannedHandler += value);
            // IsEmpty lets the helper decide whether the implementor has any handlers left;
            // RemoveListener is called only when it has none.
            remove => EventHelper.RemoveEventHandler<IBarcodeCaptureListener, BarcodeCaptureListenerImplementor>(
                ref implementor_BarcodeCaptureListener,
                BarcodeCaptureListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnBarcodeScannedHandler -= value);
        }

        /// <summary>
        /// Same pattern as BarcodeScanned and the same implementor field, so a handler on one event
        /// keeps the listener alive for the other.
        /// </summary>
        public event EventHandler<BarcodeCaptureEventArgs> SessionUpdated
        {
            add => EventHelper.AddEventHandler<IBarcodeCaptureListener, BarcodeCaptureListenerImplementor>(
                ref implementor_BarcodeCaptureListener,
                CreateBarcodeCaptureListenerImplementor,
                AddListener,
                handler => handler.OnSessionUpdatedHandler += value);
            remove => EventHelper.RemoveEventHandler<IBarcodeCaptureListener, BarcodeCaptureListenerImplementor>(
                ref implementor_BarcodeCaptureListener,
                BarcodeCaptureListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnSessionUpdatedHandler -= value);
        }

        private BarcodeCaptureListenerImplementor CreateBarcodeCaptureListenerImplementor()
        {
            // The implementor keeps this instance, presumably as the sender it reports to
            // handlers.
            return new BarcodeCaptureListenerImplementor(this);
        }

        /// <summary>
        /// Shared path for every void Java call that takes exactly one object argument: setters,
        /// listener registration and applySettings.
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
                // Holds the argument alive across the JNI call, for the same reason as in Create.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Shared path for every no-argument getter that returns a Java object; the caller's
        /// signature string must match the Java getter's exactly.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            // A zero handle from Java becomes a null result rather than a wrapper.
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Runtime binding plumbing, hidden from the debugger and from editor completion.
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
        /// Used by the runtime when it wraps an existing Java reference; transfer tells the wrapper
        /// whether it owns that reference.
        /// </summary>
        internal BarcodeCapture(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
