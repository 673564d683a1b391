/*
 * Binds the Java enum NativeHintHeight, which has two constants, NORMAL and TALLER, along with its
 * static valueOf and values, for use from managed code. The static _members table holds the
 * resolved Java class and caches the field and method IDs identified by the name-and-descriptor
 * strings. Each constant getter performs a JNI static field read and turns the transferred local
 * reference into a managed peer. ValueOf and Values call Java statics through the same table and
 * release the references they create.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Common;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintHeight']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/module/ui/NativeHintHeight", DoNotGenerateAcw=true)]
    public sealed class NativeHintHeight : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintHeight']/field[@name='NORMAL']"
        [Register ("NORMAL")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight Normal {
            // NORMAL is fetched from the JVM on each access. The key "NORMAL.L…;" names the field
            // and its type, and the field ID is cached after the first use.
            get {
                // TransferLocalRef lets GetObject take and delete the local reference once the
                // managed wrapper exists.
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight>(_members.StaticFields.GetObjectValue ("NORMAL.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintHeight;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintHeight']/field[@name='TALLER']"
        [Register ("TALLER")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight Taller {
            // Same for TALLER; repeated reads cost one JNI call each, so callers in hot paths can
            // keep the returned object.
            get {
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight>(_members.StaticFields.GetObjectValue ("TALLER.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintHeight;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            // Borrowed JNI class handle held by _members; releasing it would break every member
            // that uses the table.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "CallVirtual generated code does not use reflection Type for construction.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "T in CallVirtual<T> is used literally in generated code.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns the static table through the virtual property, so base-class code resolves
            // members against this class.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // The Java class the base Java.Lang.Object uses as this binding's threshold; it is
            // taken from _members and matches class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type paired with ThresholdClass, as registered in _members.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap an existing Java reference. The transfer argument decides whether that
        /// reference is adopted and freed by the base constructor.
        /// </summary>
        internal NativeHintHeight (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintHeight']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintHeight;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight ValueOf (string name)
        {
            // Allocates a Java string local reference for name; the finally block is what frees
            // it.
            IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
            try {
                // Stack slot for the single argument named in the valueOf descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java performs a case-sensitive exact match. "TALLER" returns TALLER, while
                // "tall" or "Taller" has no matching constant, so Java throws
                // IllegalArgumentException and the exception propagates out of this method.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintHeight;", __args);
                // The method's result reference is transferred to GetObject, which deletes it
                // after wrapping.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the string reference on every path, so repeated failed lookups do not
                // build up local references.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintHeight']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintHeight;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight[] Values ()
        {
            // Java values() returns a new array of both constants. GetArray wraps each element,
            // frees the Java array reference under TransferLocalRef, and returns System.Array,
            // which the cast narrows to NativeHintHeight[].
            return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintHeight;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight));
        }
        /// <summary>
        /// Per-type table created at type initialization from the JNI class name and
        /// typeof(NativeHintHeight). All keys used in this class are resolved and cached through
        /// it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintHeight", typeof (NativeHintHeight));
    }
}
