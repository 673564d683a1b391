/*
 * Gives managed code access to the Java enum NativeHintAnchor: three constants, ABOVE_VIEW_FINDER,
 * BELOW_VIEW_FINDER and TOP, plus the static valueOf and values. The static _members table is the
 * single link to the Java class, caching its class reference and the IDs of the fields and methods
 * named by the name-and-descriptor strings below. Each access crosses JNI, and each Java reference
 * returned is handed to GetObject or GetArray with transfer ownership. Temporary strings are
 * deleted in a finally block.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Common;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAnchor']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor", DoNotGenerateAcw=true)]
    public sealed class NativeHintAnchor : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAnchor']/field[@name='ABOVE_VIEW_FINDER']"
        [Register ("ABOVE_VIEW_FINDER")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor AboveViewFinder {
            // Fetches ABOVE_VIEW_FINDER from the JVM on every access; the string after the dot is
            // the field's JNI type descriptor, so a mismatch with the Java declaration makes the
            // lookup fail.
            get {
                // GetObject receives the local reference with TransferLocalRef, binds or finds a
                // managed peer, and releases the local reference.
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor>(_members.StaticFields.GetObjectValue ("ABOVE_VIEW_FINDER.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAnchor']/field[@name='BELOW_VIEW_FINDER']"
        [Register ("BELOW_VIEW_FINDER")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor BelowViewFinder {
            // Same for BELOW_VIEW_FINDER: one JNI static field read per call, with the field ID
            // reused from _members.
            get {
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor>(_members.StaticFields.GetObjectValue ("BELOW_VIEW_FINDER.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAnchor']/field[@name='TOP']"
        [Register ("TOP")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor Top {
            // Same for TOP. The returned object is only a wrapper, and the constant itself lives
            // in the JVM.
            get {
                return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor>(_members.StaticFields.GetObjectValue ("TOP.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            // Borrowed class handle owned by _members; deleting it would invalidate the shared
            // table for every other member.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "CallVirtual generated code does not use reflection Type for construction.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "T in CallVirtual<T> is used literally in generated code.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the shared table to the base class through the virtual property, so inherited
            // code resolves against NativeHintAnchor's Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Tells Java.Lang.Object which Java class marks the edge of this binding; it comes
            // from _members, like class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Expressions are evaluated at compile time.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Expressions are evaluated at compile time.")]
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed counterpart of ThresholdClass, the type registered in _members.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java handle; the transfer flag decides whether the base constructor
        /// adopts and frees the incoming reference. Being internal, it is reached by runtime peer
        /// creation rather than by outside code.
        /// </summary>
        internal NativeHintAnchor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAnchor']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor ValueOf (string name)
        {
            // Allocates a Java string local reference for name; the finally block pairs it with
            // DeleteLocalRef.
            IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
            try {
                // Stack buffer for exactly one argument, matching the single String in the valueOf
                // descriptor; adding parameters would require a larger buffer and a new
                // descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java's valueOf does an exact, case-sensitive match. "TOP" returns TOP, while
                // "Top" or "BOTTOM" makes Java throw IllegalArgumentException, which surfaces here
                // as an exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor;", __args);
                // TransferLocalRef moves ownership of the result reference into GetObject, so the
                // result reference is not deleted separately.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Always deletes the string reference, including after a thrown lookup, so
                // repeated bad names do not build up local references.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintAnchor']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor[] Values ()
        {
            // Invokes values() with no arguments (null buffer). Java returns a new array of all
            // constants, GetArray converts it into a managed array of peers and frees the Java
            // array reference, and the cast turns the System.Array result into NativeHintAnchor[].
            return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor));
        }
        /// <summary>
        /// Built once at type initialization and shared by all static and instance members. Its JNI
        /// class name must match the Register attribute's name, or class resolution fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor", typeof (NativeHintAnchor));
    }
}
