/*
 * Binds a Java TargetBarcode value, which pairs a data string with an integer quantity. Each
 * getter makes a JNI call through a static member table keyed by the Java class name. New
 * instances come either from the static Create factory on the Java side or from the internal
 * constructor wrapping an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List {
    /// <java-name>com/evsanix/datacapture/barcode/count/capture/list/TargetBarcode</java-name>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/capture/list/TargetBarcode", DoNotGenerateAcw=true)]
    public sealed class TargetBarcode : global::Java.Lang.Object {
        /// <summary>
        /// Java class handle resolved by _members. It is internal, so other types in the assembly
        /// can read it.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. transfer says whether this wrapper takes
        /// ownership of it.
        /// </summary>
        internal TargetBarcode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <java-name>
        /// getData
        /// </java-name>
        public unsafe string Data {
            // Calls Java getData on each access, so nothing is cached on the managed side.
            [Register ("getData", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getData.()Ljava/lang/String;";
                // The abstract-method invoke dispatches virtually on the Java object, and the
                // returned string comes back as a local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef converts the Java string to a .NET string and releases the
                // local reference in the same step.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// getQuantity
        /// </java-name>
        public unsafe int Quantity {
            [Register ("getQuantity", "()I", "")]
            get {
                // Java int maps directly to Int32, so the value is returned without conversion; a
                // quantity of 3 comes back as 3.
                const string __id = "getQuantity.()I";
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }

        /// <java-name>
        /// create
        /// </java-name>
        [Register ("create", "(Ljava/lang/String;I)Lcom/evsanix/datacapture/barcode/count/capture/list/TargetBarcode;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Count.Capture.List.TargetBarcode? Create (string? data, int quantity) {
            // Creates a local Java string reference for data, which the finally block deletes
            // whether the call succeeds or throws.
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (quantity);
                // Calls the static Java factory create(String, int). For example, Create("abc", 3)
                // sends the Java string and the int 3.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;I)Lcom/evsanix/datacapture/barcode/count/capture/list/TargetBarcode;", __args);
                // The returned local reference passes to the wrapper through TransferLocalRef. A
                // null result from Java comes back as null, which is why the return type is
                // nullable.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.TargetBarcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_data);
            }
        }

        /// <summary>
        /// Static member table keyed by the Java class name. Every property, Create and class_ref
        /// resolve their JNI lookups through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/list/TargetBarcode", typeof (TargetBarcode));
    }
}
