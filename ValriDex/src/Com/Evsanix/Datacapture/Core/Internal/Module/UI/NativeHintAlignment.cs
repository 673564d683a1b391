/*
 * Binds the Java enum NativeHintAlignment so managed code can obtain its three constants, CENTER,
 * END and START, and call its static valueOf and values. No enum state is held in managed memory.
 * Each getter performs a JNI static field read through the shared _members table and converts the
 * returned local reference into a managed peer with GetObject. ValueOf and Values call the Java
 * static methods through the same table and free the references they create. The overrides near
 * the middle point the base Java.Lang.Object at this type's class and managed type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Common;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAlignment']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment", DoNotGenerateAcw=true)]
    public sealed class NativeHintAlignment : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAlignment']/field[@name='CENTER']"
        [Register ("CENTER")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment Center {
            // Reads the Java static field CENTER on every call. The lookup key "CENTER.L…;" pairs
            // the field name with its type descriptor, which must be this enum class for the JNI
            // field ID to resolve.
            get {
                // Ownership of the field's local reference passes to GetObject, which returns the
                // managed wrapper and deletes the local reference.
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment>(_members.StaticFields.GetObjectValue ("CENTER.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAlignment']/field[@name='END']"
        [Register ("END")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment End {
            // Same read-and-wrap sequence for END; the field ID is cached in _members after the
            // first lookup, but the field value itself is fetched again on every call.
            get {
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment>(_members.StaticFields.GetObjectValue ("END.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAlignment']/field[@name='START']"
        [Register ("START")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment Start {
            // Same for START. A caller that needs the constant many times can keep the returned
            // object rather than repeat the JNI read.
            get {
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment>(_members.StaticFields.GetObjectValue ("START.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            // JNI class handle held by _members; it is borrowed here, not a new reference, so
            // callers must not delete it.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "CallVirtual generated code does not use reflection Type for construction.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "T in CallVirtual<T> is used literally in generated code.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns the static table so that virtual access through Java.Lang.Object reaches
            // this class's cached members.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass is the Java class at which this binding's inheritance chain ends for
            // the base class; it is taken from the same table as class_ref, so the two handles are
            // equal.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type registered with _members, which is NativeHintAlignment.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists. With a transfer flag, the base
        /// constructor takes over the incoming reference and frees it; without one, it leaves the
        /// reference with the caller.
        /// </summary>
        internal NativeHintAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment ValueOf (string name)
        {
            // Turns name into a Java string local reference, which must be released; the finally
            // block does this on both success and failure.
            IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
            try {
                // Single JNI argument slot on the stack, sized for valueOf's one String parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Invokes the static valueOf through its cached method ID. For example, "END"
                // yields the END constant, while "end" or "LEFT" has no exact match, so Java
                // throws and the exception leaves this method.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment;", __args);
                // GetObject takes ownership of the returned local reference, so it is not deleted
                // here.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when valueOf throws, so the string reference from NewString never
                // accumulates in the thread's local reference table.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAlignment']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment[] Values ()
        {
            // values() returns a new Java array holding all constants. GetArray wraps each element
            // as a managed peer and, because of TransferLocalRef, deletes the Java array reference
            // afterwards. The cast is required because GetArray's declared return type is
            // System.Array.
            return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment));
        }
        /// <summary>
        /// One table per type, built at type initialization from the JNI class name and
        /// typeof(NativeHintAlignment). Every field and method key used above is resolved against
        /// it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment", typeof (NativeHintAlignment));
    }
}
