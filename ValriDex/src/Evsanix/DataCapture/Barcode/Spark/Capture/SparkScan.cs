/*
 * Wraps a Java SparkScan object so managed code can drive it through JNI. The public constructor
 * creates the Java instance; after that, properties and methods call Java methods by name and JNI
 * signature through the shared _members table. Object arguments go through InvokeObjectArgument
 * and object results through InvokeObjectGetter. Both events share one listener implementor, which
 * is registered with Java through AddListener and unregistered through RemoveListener.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Spark.Feedback;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// Binds this class to the Java class of that name. DoNotGenerateAcw stops a Java callable
    /// wrapper from being generated, because the Java class already exists.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScan", DoNotGenerateAcw = true)]
    public sealed class SparkScan : Java.Lang.Object
    {
        /// <summary>
        /// Looks up the Java class and its method IDs from the name and signature strings used
        /// below, so each string must match the Java declaration exactly.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScan", typeof(SparkScan));

        // One listener carries both events; it is added with the first handler and removed with the last.
        private ISparkScanListenerImplementor implementor_SparkScanListener;

        /// <summary>
        /// The mode is not attached to a context here; the SparkScan view attaches it.
        /// </summary>
        [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V", "")]
        public unsafe SparkScan(SparkScanSettings settings)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V";

            // A handle that is already set means a Java instance exists for this peer, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                // One JNI argument slot holds the settings. A null settings object is passed to
                // Java as a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                // The Java object is allocated first and its local reference is given to this
                // peer. Only then does the constructor run on it, so the handle is set before that
                // call uses this.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), __args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, __args);
            }
            finally
            {
                // Only the raw handle went to Java, so settings is kept reachable until the native
                // call has finished.
                GC.KeepAlive(settings);
            }
        }

        /// <summary>
        /// Each accessor calls the Java isEnabled or setEnabled method directly, with a nonvirtual
        /// call.
        /// </summary>
        public unsafe bool Enabled
        {
            [Register("isEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEnabled.()Z", this, null);
            [Register("setEnabled", "(Z)V", "")]
            set
            {
                // The bool is passed as the single JNI argument of setEnabled.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, __args);
            }
        }

        public SparkScanFeedback Feedback
        {
            [Register("getFeedback", "()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", "")]
            get => InvokeObjectGetter<SparkScanFeedback>("getFeedback.()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;");
            [Register("setFeedback", "(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;)V", "")]
            set => InvokeObjectArgument("setFeedback.(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;)V", value);
        }

        public SparkScanLicenseInfo SparkScanLicenseInfo
        {
            [Register("getSparkScanLicenseInfo", "()Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo;", "")]
            get => InvokeObjectGetter<SparkScanLicenseInfo>("getSparkScanLicenseInfo.()Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo;");
        }

        /// <summary>
        /// The listener crosses to Java by its handle, so it must be a Java-backed object.
        /// </summary>
        [Register("addListener", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", "")]
        public void AddListener(ISparkScanListener listener)
        {
            InvokeObjectArgument("addListener.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", listener);
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", "")]
        public void RemoveListener(ISparkScanListener listener)
        {
            InvokeObjectArgument("removeListener.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", listener);
        }

        [Register("applySettings", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V", "")]
        public void ApplySettings(SparkScanSettings settings)
        {
            InvokeObjectArgument("applySettings.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V", settings);
        }

        /// <summary>
        /// The first handler creates the shared implementor through
        /// CreateSparkScanListenerImplementor. Each handler is then attached to that implementor's
        /// scanned delegate.
        /// </summary>
        public event EventHandler<SparkScanEventArgs> BarcodeScanned
        {
            add => EventHelper.AddEventHandler<ISparkScanListener, ISparkScanListenerImplementor>(
                ref implementor_SparkScanListener,
                CreateSparkScanListenerImplementor,
                AddListener,
                handler => handler.OnBarcodeScannedHandler += value);
            // __IsEmpty decides when the implementor no longer has handlers on either event, so it
            // can be removed.
            remove => EventHelper.RemoveEventHandler<ISparkScanListener, ISparkScanListenerImplementor>(
                ref implementor_SparkScanListener,
                ISparkScanListenerImplementor.__IsEmpty,
                RemoveListener,
                handler => handler.OnBarcodeScannedHandler -= value);
        }

        public event EventHandler<SparkScanEventArgs> SessionUpdated
        {
            // Uses the same implementor field as BarcodeScanned, so subscribing to either event
            // reuses one Java listener.
            add => EventHelper.AddEventHandler<ISparkScanListener, ISparkScanListenerImplementor>(
                ref implementor_SparkScanListener,
                CreateSparkScanListenerImplementor,
                AddListener,
                handler => handler.OnSessionUpdatedHandler += value);
            remove => EventHelper.RemoveEventHandler<ISparkScanListener, ISparkScanListenerImplementor>(
                ref implementor_SparkScanListener,
                ISparkScanListenerImplementor.__IsEmpty,
                RemoveListener,
                handler => handler.OnSessionUpdatedHandler -= value);
        }

        /// <summary>
        /// The implementor gets this instance so its callbacks can refer back to this SparkScan.
        /// </summary>
        private ISparkScanListenerImplementor CreateSparkScanListenerImplementor()
        {
            return new ISparkScanListenerImplementor(this);
        }

        /// <summary>
        /// Passes a single object argument, or a Java null when value is null, to a void Java
        /// method.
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
                // Keeps value alive until the call returns, because only its handle was passed to
                // Java.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// TransferLocalRef gives the returned local reference to the wrapper, so the wrapper, not
        /// this method, releases it.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// These three members give the binding runtime this peer's member table, Java class and
        /// managed type.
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
        /// Wraps a Java object that already exists. transfer states who owns javaReference, and no
        /// new Java instance is created.
        /// </summary>
        internal SparkScan(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
