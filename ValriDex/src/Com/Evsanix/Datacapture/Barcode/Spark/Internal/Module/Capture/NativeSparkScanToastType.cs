/*
 * Exposes a Java enum of toast kinds, such as torch, zoom, camera-facing, target and continuous
 * mode changes, to managed code as a sealed binding class. Each static property reads the matching
 * static field of the Java class through JNI and wraps the returned reference as a managed peer.
 * ValueOf and Values forward to the Java enum's own static methods. All JNI lookups go through one
 * shared peer-members table that is keyed by the Java class name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture
{
    [Register("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType", DoNotGenerateAcw = true)]
    public sealed class NativeSparkScanToastType : Java.Lang.Enum
    {
        /// <summary>
        /// Caches the JNI class and member lookups for the Java type, so field and method IDs are
        /// resolved by the JNI layer instead of by each caller.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType", typeof(NativeSparkScanToastType));

        /// <summary>
        /// The lookup key joins the Java field name and its JNI type descriptor with a dot, so JNI
        /// finds a static field of exactly this enum type. No value is cached here: every read of
        /// the property performs a fresh static-field fetch and wraps the result.
        /// </summary>
        [Register("CONTINUOUS_MODE_DISABLED")]
        public static NativeSparkScanToastType ContinuousModeDisabled => GetObject<NativeSparkScanToastType>(_members.StaticFields.GetObjectValue("CONTINUOUS_MODE_DISABLED.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("CONTINUOUS_MODE_ENABLED")]
        public static NativeSparkScanToastType ContinuousModeEnabled => GetObject<NativeSparkScanToastType>(_members.StaticFields.GetObjectValue("CONTINUOUS_MODE_ENABLED.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("SCAN_PAUSED")]
        public static NativeSparkScanToastType ScanPaused => GetObject<NativeSparkScanToastType>(_members.StaticFields.GetObjectValue("SCAN_PAUSED.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("TARGET_MODE_DISABLED")]
        public static NativeSparkScanToastType TargetModeDisabled => GetObject<NativeSparkScanToastType>(_members.StaticFields.GetObjectValue("TARGET_MODE_DISABLED.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("TARGET_MODE_ENABLED")]
        public static NativeSparkScanToastType TargetModeEnabled => GetObject<NativeSparkScanToastType>(_members.StaticFields.GetObjectValue("TARGET_MODE_ENABLED.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("TORCH_OFF")]
        public static NativeSparkScanToastType TorchOff => GetObject<NativeSparkScanToastType>(_members.StaticFields.GetObjectValue("TORCH_OFF.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("TORCH_ON")]
        public static NativeSparkScanToastType TorchOn => GetObject<NativeSparkScanToastType>(_members.StaticFields.GetObjectValue("TORCH_ON.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("USER_FACING_CAMERA_ENABLED")]
        public static NativeSparkScanToastType UserFacingCameraEnabled => GetObject<NativeSparkScanToastType>(_members.StaticFields.GetObjectValue("USER_FACING_CAMERA_ENABLED.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("WORLD_FACING_CAMERA_ENABLED")]
        public static NativeSparkScanToastType WorldFacingCameraEnabled => GetObject<NativeSparkScanToastType>(_members.StaticFields.GetObjectValue("WORLD_FACING_CAMERA_ENABLED.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("ZOOMED_IN")]
        public static NativeSparkScanToastType ZoomedIn => GetObject<NativeSparkScanToastType>(_members.StaticFields.GetObjectValue("ZOOMED_IN.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("ZOOMED_OUT")]
        public static NativeSparkScanToastType ZoomedOut => GetObject<NativeSparkScanToastType>(_members.StaticFields.GetObjectValue("ZOOMED_OUT.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Raw JNI handle of the Java class, reached through the cached peer type.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands the shared member table to the binding base classes, so their JNI calls resolve
        /// against this Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// The base binding types compare ThresholdClass and ThresholdType with the runtime class
        /// of the instance when deciding how to dispatch JNI calls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the binding runtime to wrap an existing Java enum reference. The transfer
        /// argument says whether this peer takes over the handle or only borrows it.
        /// </summary>
        internal NativeSparkScanToastType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer){}

        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;", "")]
        public static unsafe NativeSparkScanToastType ValueOf(string? name)
        {
            // valueOf needs a Java string, so a JNI local reference is created here. It must be
            // released afterwards because JNI does not free it for the managed side.
            var native_name = JNIEnv.NewString(name);
            try
            {
                // valueOf takes exactly one argument, so a one-slot argument array on the stack is
                // enough and needs no heap allocation.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;", __args);
                // TransferLocalRef gives ownership of the returned local reference to the wrapper.
                // A name that matches no constant makes the Java valueOf throw instead of
                // returning.
                return GetObject<NativeSparkScanToastType>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Runs on success and on exception, so the temporary Java string never outlives
                // the call.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register("values", "()[Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;", "")]
        public static unsafe NativeSparkScanToastType[] Values()
        {
            // Calls the Java values method, which takes no arguments, and converts the returned
            // Java array into a managed array of wrappers, one per constant, in declaration order.
            // The array's local reference is handed over for release.
            return (NativeSparkScanToastType[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(NativeSparkScanToastType));
        }
    }
}
