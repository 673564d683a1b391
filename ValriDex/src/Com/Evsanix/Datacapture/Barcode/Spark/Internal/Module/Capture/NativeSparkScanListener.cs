/*
 * Lets managed code receive and send the four Java listener callbacks: onObservationStarted,
 * onObservationStopped, onScan and onSessionUpdated. Calls from Java enter through the static n_
 * methods, which the runtime finds through the Get…Handler methods named in each Register
 * attribute. Each n_ method turns raw JNI handles into managed wrappers and dispatches to the
 * abstract method a subclass overrides. NativeSparkScanListenerInvoker goes the other way: it
 * wraps an existing Java listener and forwards managed calls to it over JNI. Both types keep their
 * per-class JNI lookups in a static _members object, and the outer class caches one marshalling
 * delegate per callback in its cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanListener']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener", DoNotGenerateAcw=true)]
    public abstract class NativeSparkScanListener : Java.Lang.Object {
        /// <summary>
        /// Ties the Java class name to this managed type, and every JNI lookup below resolves
        /// through it: the class handle, the constructor and the peer type. The string must stay
        /// identical to the one in the Register attribute above, or lookups target a different Java
        /// class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener", typeof (NativeSparkScanListener));

        /// <summary>
        /// Gives other code in this assembly the raw JNI class handle; it is the same handle that
        /// ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's _members rather than the base one, so inherited JNI calls on an
        /// instance resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this marks this class as the boundary the runtime compares
        /// against when it decides how to dispatch a call on a subclass instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type registered in _members, so it is NativeSparkScanListener here
        /// and not the runtime type of a subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer argument
        /// says whether this wrapper takes over the given JNI reference or leaves it with the
        /// caller.
        /// </summary>
        protected NativeSparkScanListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanListener']/constructor[@name='NativeSparkScanListener' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NativeSparkScanListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java instance already exists for this object, for example
            // because it was activated from the Java side. Creating a second Java object would
            // leave the first without its managed peer, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;


            // Passing GetType() rather than a fixed type means a subclass gets a Java object of
            // its own registered class, with the no-argument signature "()V".
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Takes ownership of the local reference returned above and stores it as this object's
            // handle. This must happen before FinishCreateInstance so that the instance already
            // has its Java peer when construction completes.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes the no-argument construction started above on the Java object that is now
            // attached to this instance.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of OnObservationStarted, so the runtime calls it when it
        /// binds that Java method to a subclass override. The delegate is built once and cached in
        /// a static field, so every later binding reuses the same instance. The cast selects a
        /// delegate shape that matches the n_ method's three IntPtr parameters and void return.
        /// </summary>
        static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler ()
        {
            // Null only until the first request; after that the cached delegate is returned
            // unchanged.
            if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ == null)
                cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_);
            return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_;
        }

        /// <summary>
        /// Runs when Java calls onObservationStarted on an object that has a managed peer.
        /// DoNotTransfer is used because the JNI references belong to the caller for the length of
        /// the call, so neither wrapper may release them. The ! operators only silence nullable
        /// warnings and do not check anything at runtime.
        /// </summary>
        static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Finds the managed object behind the Java receiver; this is the subclass instance
            // whose override runs below.
            var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the NativeSparkScan argument without taking its reference.
            var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The abstract call dispatches virtually, so the subclass's override receives the
            // converted argument.
            __this.OnObservationStarted (p0);
        }

        /// <summary>
        /// Same lazy caching as the started handler, but for onObservationStopped and its own cb_
        /// field.
        /// </summary>
        static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler ()
        {
            if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ == null)
                cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_);
            return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_;
        }

        /// <summary>
        /// Entry point for Java's onObservationStopped; it converts the arguments in the same way
        /// as the started callback and ends in OnObservationStopped.
        /// </summary>
        static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnObservationStopped (p0);
        }

        /// <summary>
        /// Builds and caches the onScan delegate. The wider delegate shape matches the five IntPtr
        /// parameters of the n_ method below: the environment, the receiver and three object
        /// references.
        /// </summary>
        static Delegate GetOnScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler ()
        {
            // Built on the first request only; later calls return the delegate already stored
            // here.
            if (cb_onScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ == null)
                cb_onScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_);
            return cb_onScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
        }

        /// <summary>
        /// Entry point for Java's onScan. It converts the receiver and the three arguments, in
        /// order, into their managed wrappers, each without taking ownership, before dispatching.
        /// </summary>
        static void n_OnScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // Resolves the managed subclass instance that Java called.
            var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The session argument is wrapped as NativeSparkScanSession.
            var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            // The frame data type lives in a different namespace, hence the fully qualified
            // global:: name.
            var p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData> (native_p2, JniHandleOwnership.DoNotTransfer)!;
            // Arguments reach the override in the same order as the Java signature: scan, session,
            // frame data.
            __this.OnScan (p0, p1, p2);
        }

        /// <summary>
        /// Caches the onSessionUpdated delegate; it has the same five-parameter shape as onScan but
        /// is kept in its own field.
        /// </summary>
        static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler ()
        {
            if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ == null)
                cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_);
            return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
        }

        /// <summary>
        /// Entry point for Java's onSessionUpdated; it takes the same three argument types as
        /// onScan and dispatches to OnSessionUpdated.
        /// </summary>
        static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            var p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData> (native_p2, JniHandleOwnership.DoNotTransfer)!;
            // Hands the converted scan, session and frame data to the subclass override.
            __this.OnSessionUpdated (p0, p1, p2);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScan']]"
        [global::Android.Runtime.Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler")]
        public abstract unsafe void OnObservationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScan']]"
        [global::Android.Runtime.Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler")]
        public abstract unsafe void OnObservationStopped (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanListener']/method[@name='onScan' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScan'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSession'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
        [global::Android.Runtime.Register ("onScan", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
        public abstract unsafe void OnScan (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanListener']/method[@name='onSessionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScan'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSession'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
        [global::Android.Runtime.Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
        public abstract unsafe void OnSessionUpdated (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? p2);

        /// <summary>
        /// These cb_ fields hold one cached marshalling delegate per callback. Each is static, so
        /// all subclasses and instances share it, and each stays null until its Get…Handler method
        /// runs.
        /// </summary>
        private static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_;
        private static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_;
        private static Delegate? cb_onScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
        private static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
    }

    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener", DoNotGenerateAcw=true)]
    internal class NativeSparkScanListenerInvoker : NativeSparkScanListener {
        /// <summary>
        /// Keyed to the same Java class but to this managed type, so method IDs resolve against the
        /// Java listener's own methods.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener", typeof (NativeSparkScanListenerInvoker));

        /// <summary>
        /// Only wraps an existing Java handle; no Java object is created here.
        /// </summary>
        public NativeSparkScanListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
        }

        /// <summary>
        /// Makes the InstanceMethods calls below use this type's _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports NativeSparkScanListenerInvoker as the peer type registered in its own _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScan']]"
        [global::Android.Runtime.Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler")]
        public override unsafe void OnObservationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p0)
        {
            // The key is the Java method name, a dot, and the JNI signature; it has to match the
            // Java declaration exactly for the method lookup to succeed.
            const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V";
            try {
                // Allocates one stack slot for the single argument; it lives only for this call
                // and needs no heap allocation.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
                // wrapper's existing handle is passed.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Calls the Java method with virtual dispatch, so whatever class implements the
                // listener on the Java side runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps p0 reachable until the Java call has returned, even if the call throws, so
                // its handle is not released while Java is still using it.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScan']]"
        [global::Android.Runtime.Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler")]
        public override unsafe void OnObservationStopped (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p0)
        {
            // Same lookup key format as above, for onObservationStopped.
            const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Forwards to the Java implementation of onObservationStopped.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Holds the argument alive through the call, as in the started variant.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanListener']/method[@name='onScan' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScan'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSession'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
        [global::Android.Runtime.Register ("onScan", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
        public override unsafe void OnScan (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? p2)
        {
            // Key for onScan, whose signature lists the scan, session and frame data types in that
            // order.
            const string __id = "onScan.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V";
            try {
                // Three slots, filled in the same order as the Java parameters; a mismatch would
                // pass arguments to the wrong parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Each argument is converted the same way, so any of the three can be null.
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Invokes the Java onScan with the three handles prepared above.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // All three arguments are kept alive, not just the first, because Java reads every
                // handle during the call.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanListener']/method[@name='onSessionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScan'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSession'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
        [global::Android.Runtime.Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
        public override unsafe void OnSessionUpdated (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? p2)
        {
            // Key for onSessionUpdated; its signature is the same as onScan's apart from the
            // method name.
            const string __id = "onSessionUpdated.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V";
            try {
                // Allocates three stack slots for scan, session and frame data, in that order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Forwards to the Java onSessionUpdated implementation.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // As in OnScan, each argument stays reachable until the Java call has finished.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

    }
}
