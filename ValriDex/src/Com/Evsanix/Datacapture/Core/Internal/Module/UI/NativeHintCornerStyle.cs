/*
 * Binds the two-constant Java enum NativeHintCornerStyle, with constants ROUNDED and SQUARE, and
 * its static valueOf and values for use from managed code. All JNI work goes through the static
 * _members table, which caches the Java class and the field and method IDs named by the keyed
 * strings. The constant getters, ValueOf and Values each return objects built by GetObject or
 * GetArray from transferred local references. Temporary references created here are deleted before
 * the method returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Common;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintCornerStyle']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/module/ui/NativeHintCornerStyle", DoNotGenerateAcw=true)]
    public sealed class NativeHintCornerStyle : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintCornerStyle']/field[@name='ROUNDED']"
        [Register ("ROUNDED")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle Rounded {
            // Reads the Java static field ROUNDED each time; the key combines the field name with
            // this enum's type descriptor, which selects the field ID cached in _members.
            get {
                // With TransferLocalRef, GetObject owns the field's local reference and deletes it
                // after returning the managed peer.
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle>(_members.StaticFields.GetObjectValue ("ROUNDED.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintCornerStyle;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintCornerStyle']/field[@name='SQUARE']"
        [Register ("SQUARE")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle Square {
            // Same for SQUARE. Because the field is read on every call, the getter always reflects
            // the JVM's value and keeps none of its own.
            get {
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle>(_members.StaticFields.GetObjectValue ("SQUARE.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintCornerStyle;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            // Class handle owned by _members and returned without a new reference; callers must
            // not release it.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "CallVirtual generated code does not use reflection Type for construction.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "T in CallVirtual<T> is used literally in generated code.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Gives inherited Java.Lang.Object code access to this type's member table through the
            // virtual property.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // The Java class at which the base class treats this binding as ending; it is the same
            // handle as class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type that _members was created with, paired with ThresholdClass.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java handle that already exists. The ownership argument says whether the
        /// incoming reference is adopted and freed or left untouched.
        /// </summary>
        internal NativeHintCornerStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintCornerStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintCornerStyle;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle ValueOf (string name)
        {
            // Creates a Java string for name as a local reference; the finally block deletes it on
            // every path.
            IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
            try {
                // Stack-allocated argument slot for the one String that valueOf takes; its
                // lifetime ends with this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Calls valueOf through the cached method ID. "SQUARE" returns that constant,
                // while "square" or an unlisted name has no exact match, so Java throws
                // IllegalArgumentException and the exception propagates.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintCornerStyle;", __args);
                // The returned reference is transferred to GetObject, which frees it after
                // creating or finding the wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting here, rather than after the return, also covers the case where valueOf
                // throws.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintCornerStyle']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintCornerStyle;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle[] Values ()
        {
            // values() produces a new Java array of both constants. GetArray builds the managed
            // array element by element, frees the Java array reference under TransferLocalRef, and
            // returns System.Array, which the cast narrows to NativeHintCornerStyle[].
            return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintCornerStyle;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle));
        }
        /// <summary>
        /// Single per-type table created at type initialization from the JNI class name and
        /// typeof(NativeHintCornerStyle); every lookup key in this class resolves against it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintCornerStyle", typeof (NativeHintCornerStyle));
    }
}
