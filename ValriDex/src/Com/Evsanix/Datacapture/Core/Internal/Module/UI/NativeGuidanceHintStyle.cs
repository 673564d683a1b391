/*
 * Exposes the Java enum NativeGuidanceHintStyle to managed code, giving access to its three
 * constants and its static valueOf and values methods through JNI. Every member goes through the
 * shared static _members table, which resolves the Java class and caches field and method IDs,
 * keyed by strings that pair a member name with its JNI descriptor. Each constant getter reads the
 * Java static field again and passes the returned local reference to GetObject, which takes
 * ownership and returns a managed peer. Only the runtime or code in this assembly can wrap a
 * handle, through the internal constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Common;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHintStyle']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintStyle", DoNotGenerateAcw=true)]
    public sealed class NativeGuidanceHintStyle : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHintStyle']/field[@name='BLACK_ON_WHITE']"
        [Register ("BLACK_ON_WHITE")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle BlackOnWhite {
            // Each read goes to the JVM: GetObjectValue fetches the static field BLACK_ON_WHITE as
            // a new local reference. The key string joins the field name to its type descriptor so
            // _members can look up the field ID once and reuse it.
            get {
                // TransferLocalRef hands the local reference to GetObject, which releases it after
                // binding a managed peer; a non-transferring flag would leave that reference
                // unreleased on every read.
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle>(_members.StaticFields.GetObjectValue ("BLACK_ON_WHITE.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintStyle;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHintStyle']/field[@name='TRANSPARENT']"
        [Register ("TRANSPARENT")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle Transparent {
            // Same pattern for TRANSPARENT. The descriptor after the dot must name this enum class
            // exactly, or the JNI field lookup fails at run time.
            get {
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle>(_members.StaticFields.GetObjectValue ("TRANSPARENT.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintStyle;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHintStyle']/field[@name='WHITE_ON_BLACK']"
        [Register ("WHITE_ON_BLACK")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle WhiteOnBlack {
            // Nothing is cached on the managed side, so reading WHITE_ON_BLACK repeatedly, for
            // example in a loop, costs one JNI field read each time.
            get {
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle>(_members.StaticFields.GetObjectValue ("WHITE_ON_BLACK.Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintStyle;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            // Raw JNI handle of the Java class, owned by _members; callers borrow it and must not
            // delete it.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "CallVirtual generated code does not use reflection Type for construction.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "T in CallVirtual<T> is used literally in generated code.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Exposes the same shared member table through the virtual property, so code that
            // holds a base-class reference still reaches this type's class and its cached IDs.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // The base Java.Lang.Object reads ThresholdClass and ThresholdType together to learn
            // which Java class and managed type this binding stops at. Both come from _members, so
            // they describe the same pair.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed half of that pair is the type passed to _members when the table was
            // built.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle. The ownership flag tells the base constructor
        /// whether to take over and free the incoming reference or leave it with the caller.
        /// </summary>
        internal NativeGuidanceHintStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHintStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintStyle;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle ValueOf (string name)
        {
            // Creates a Java string local reference from the managed name; the finally block below
            // releases it even if the Java call throws.
            IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
            try {
                // A one-slot argument buffer on the stack, matching valueOf's single String
                // parameter; stackalloc is why the method is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java's enum valueOf matches the exact constant name. "TRANSPARENT" returns that
                // constant. "transparent" or any unknown name makes Java throw
                // IllegalArgumentException, and the exception propagates out of this call.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintStyle;", __args);
                // The result's local reference goes to GetObject, which frees it once the peer is
                // bound; __rm is therefore not released separately.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Released in finally so a failed lookup does not leave the string's local
                // reference behind.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHintStyle']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintStyle;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle[] Values ()
        {
            // Calls Java values(), which builds a fresh array of every constant. GetArray then
            // copies each element into a managed array of peers and, under TransferLocalRef, frees
            // the Java array reference. The cast is needed because GetArray returns System.Array,
            // and the null argument pointer reflects that values takes no parameters.
            return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintStyle;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle));
        }
        /// <summary>
        /// Created once during type initialization and shared by every member above. It binds the
        /// JNI class name to this managed type and caches the class reference plus field and method
        /// IDs under their name-and-descriptor keys.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintStyle", typeof (NativeGuidanceHintStyle));
    }
}
