/*
 * Mirrors a Java enum with the constants DEFAULT and PERSISTENT. Each constant property reads the
 * Java static field and wraps the object it returns, while ValueOf and Values call the enum's own
 * static methods. The constructor is internal and only wraps existing handles, so every instance
 * comes from the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanPreviewBehavior']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanPreviewBehavior", DoNotGenerateAcw=true)]
    public sealed class NativeSparkScanPreviewBehavior : global::Java.Lang.Enum {
        /// <summary>
        /// Holds the JNI lookups for this enum class; the name must match the Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanPreviewBehavior", typeof (NativeSparkScanPreviewBehavior));

        /// <summary>
        /// Raw JNI class handle, shared with other code in this assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points inherited JNI calls at this enum class instead of java.lang.Enum.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Marks this class as the dispatch boundary; the class is sealed, so no subclass can cross
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used only to wrap handles obtained from Java, such as those returned by the members
        /// below.
        /// </summary>
        internal NativeSparkScanPreviewBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanPreviewBehavior']/field[@name='DEFAULT']"
        [Register ("DEFAULT")]
        public static Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanPreviewBehavior Default {
            get {
                // The field key is the field name, a dot, and its JNI type signature.
                const string __id = "DEFAULT.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanPreviewBehavior;";
            
                // Every read performs a new JNI field fetch; nothing is cached on the managed
                // side.
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the fetched local reference to the wrapper, so it is not
                // deleted separately.
                return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanPreviewBehavior> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanPreviewBehavior']/field[@name='PERSISTENT']"
        [Register ("PERSISTENT")]
        public static Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanPreviewBehavior Persistent {
            get {
                const string __id = "PERSISTENT.Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanPreviewBehavior;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                // Wraps the PERSISTENT constant in the same way as Default.
                return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanPreviewBehavior> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanPreviewBehavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanPreviewBehavior;", "")]
        public static unsafe new global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanPreviewBehavior ValueOf (string? name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanPreviewBehavior;";
            // Converts the name into a Java string local reference, which the finally block
            // releases whether or not the call throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java's Enum.valueOf rejects an unknown or null name with an exception instead of
                // returning a value.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Takes over the returned local reference while wrapping the matching constant.
                return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanPreviewBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanPreviewBehavior']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanPreviewBehavior;", "")]
        public static unsafe new global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanPreviewBehavior[] Values ()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanPreviewBehavior;";
            // Java's values() returns a new array each call, listing the constants in declaration
            // order.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // Copies the Java array into a new managed array of wrappers and takes ownership of
            // the array's local reference.
            return (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanPreviewBehavior[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanPreviewBehavior));
        }

    }
}
