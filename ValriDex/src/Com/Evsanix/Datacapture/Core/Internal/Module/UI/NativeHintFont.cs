/*
 * Maps the Java enum NativeHintFont, which has two constants, BODY and FOOTNOTE, plus its static
 * valueOf and values, onto a managed class. The shared static _members table resolves the Java
 * class and caches member IDs under name-and-descriptor keys. Getters read static fields over JNI
 * and wrap the result with GetObject, taking over the local reference. ValueOf and Values invoke
 * the Java statics and convert their results in the same way, deleting any temporary Java string
 * they create.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Common;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintFont']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/module/ui/NativeHintFont", DoNotGenerateAcw=true)]
    public sealed class NativeHintFont : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintFont']/field[@name='BODY']"
        [Register ("BODY")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont Body {
            // Every access reads the BODY field from the JVM; only the field ID, not the value, is
            // cached in _members.
            get {
                // GetObject is passed the local reference with TransferLocalRef, so it becomes
                // responsible for deleting it after producing the peer.
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont>(_members.StaticFields.GetObjectValue ("BODY.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintFont;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintFont']/field[@name='FOOTNOTE']"
        [Register ("FOOTNOTE")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont Footnote {
            // Same for FOOTNOTE; the type descriptor in the key must match the Java field's
            // declared type for the field ID to resolve.
            get {
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont>(_members.StaticFields.GetObjectValue ("FOOTNOTE.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintFont;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            // JNI class reference owned by _members and returned as-is, so it must not be deleted
            // by the caller.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "CallVirtual generated code does not use reflection Type for construction.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "T in CallVirtual<T> is used literally in generated code.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Supplies the shared member table through the virtual property used by
            // Java.Lang.Object.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Reports the Java class where this binding's hierarchy ends for the base class; it
            // equals class_ref because both read the same table.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type registered with _members, which is the other half of the threshold
            // pair.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The JniHandleOwnership value tells the base whether to
        /// adopt and release the incoming reference.
        /// </summary>
        internal NativeHintFont (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintFont']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintFont;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont ValueOf (string name)
        {
            // The managed name becomes a Java string local reference that must be deleted, which
            // the finally block does.
            IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
            try {
                // One stack slot for valueOf's single String argument; stackalloc is why the
                // method is unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Exact-name lookup in Java: "BODY" returns BODY, while "Body" or "TITLE" has no
                // exact match, so Java throws IllegalArgumentException and the call fails with an
                // exception here.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintFont;", __args);
                // The result reference moves into GetObject and is freed there, so the result
                // needs no separate delete.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs on both success and failure, so the string reference is never leaked.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintFont']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintFont;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont[] Values ()
        {
            // values() returns a fresh Java array of all constants. GetArray converts it to
            // managed peers and frees the Java array reference. The null argument pointer matches
            // the parameterless descriptor, and the cast narrows System.Array to NativeHintFont[].
            return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintFont;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont));
        }
        /// <summary>
        /// Created once at type initialization and shared by all members; it pairs the JNI class
        /// name with typeof(NativeHintFont), and every key above is resolved against it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintFont", typeof (NativeHintFont));
    }
}
