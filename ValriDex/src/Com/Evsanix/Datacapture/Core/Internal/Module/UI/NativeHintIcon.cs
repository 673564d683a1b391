/*
 * Wraps the Java enum NativeHintIcon, with its three constants CHECK, EXCLAMATION_MARK and NONE
 * and its static valueOf and values, for managed callers. NONE here is simply one of the three
 * Java constants, not a null value. The shared static _members table links this class to the Java
 * class and caches IDs for the keyed fields and methods. Getters read fields over JNI and pass the
 * local references to GetObject. ValueOf and Values call the Java statics, hand the results to
 * GetObject or GetArray, and delete the temporary string reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Common;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintIcon']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/module/ui/NativeHintIcon", DoNotGenerateAcw=true)]
    public sealed class NativeHintIcon : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintIcon']/field[@name='CHECK']"
        [Register ("CHECK")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon Check {
            // Reads CHECK from the JVM on every call. The key pairs the field name with this
            // enum's descriptor, and the field ID is reused from _members after the first lookup.
            get {
                // GetObject receives the local reference under TransferLocalRef and deletes it
                // after producing the peer.
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon>(_members.StaticFields.GetObjectValue ("CHECK.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintIcon;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintIcon']/field[@name='EXCLAMATION_MARK']"
        [Register ("EXCLAMATION_MARK")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon ExclamationMark {
            // Same for EXCLAMATION_MARK. The underscore form is the Java field name, and it must
            // match exactly for the lookup to succeed.
            get {
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon>(_members.StaticFields.GetObjectValue ("EXCLAMATION_MARK.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintIcon;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintIcon']/field[@name='NONE']"
        [Register ("NONE")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon None {
            // Same for NONE: a real enum constant fetched from Java, so this getter returns an
            // object, not null, when the field holds a value.
            get {
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon>(_members.StaticFields.GetObjectValue ("NONE.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintIcon;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            // JNI class handle borrowed from _members; callers must not delete it.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "CallVirtual generated code does not use reflection Type for construction.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "T in CallVirtual<T> is used literally in generated code.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Publishes the shared table through the virtual property that Java.Lang.Object reads.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Java class used by the base class as this binding's threshold; it comes from
            // _members and is the same handle as class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type registered alongside that class in _members.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle. The ownership flag states whether the base
        /// constructor takes over and releases the incoming reference.
        /// </summary>
        internal NativeHintIcon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintIcon']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintIcon;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon ValueOf (string name)
        {
            // Creates a Java string local reference from name; the finally block deletes it
            // whether or not the call succeeds.
            IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
            try {
                // Single-slot argument buffer on the stack, matching valueOf's one String
                // parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Exact-name match in Java. "EXCLAMATION_MARK" returns that constant, but
                // "ExclamationMark", the managed property name, has no Java constant of that name,
                // so Java throws IllegalArgumentException.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintIcon;", __args);
                // GetObject takes ownership of the result reference and deletes it once the peer
                // is bound.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Always runs, so neither a successful nor a failed lookup leaves the string
                // reference behind.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintIcon']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintIcon;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon[] Values ()
        {
            // values() builds a new Java array of all three constants. GetArray converts each
            // element into a managed peer and frees the Java array reference under
            // TransferLocalRef, and the cast narrows the System.Array result to NativeHintIcon[].
            return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintIcon;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon));
        }
        /// <summary>
        /// Built once at type initialization and shared by every member of this class; it binds the
        /// JNI class name to typeof(NativeHintIcon) and caches the IDs that the keys above resolve
        /// to.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintIcon", typeof (NativeHintIcon));
    }
}
