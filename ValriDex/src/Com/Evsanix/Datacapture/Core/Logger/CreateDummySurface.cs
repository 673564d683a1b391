/*
 * Wraps a Java event object that holds two strings and two string lists, so managed code can build
 * one from .NET lists, read its fields back and get changed copies. The constructor and Copy
 * follow one path. They convert each string with NewString and each IList<string> with
 * JavaList<string>.ToLocalJniHandle, pass the four local references in signature order, then
 * delete all four and keep the caller's lists alive in a finally block. Every getter and component
 * method makes one call with no arguments through the static _members table and converts the
 * result back, into a string or into an IList<string> over the returned Java list.
 */
using System;
using Java.Interop;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Evsanix.Datacapture.Core.Logger
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CreateDummySurface']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/logger/CreateDummySurface", DoNotGenerateAcw = true)]
    public sealed partial class CreateDummySurface : global::Com.Evsanix.Datacapture.Core.Logger.Event
    {
        /// <summary>
        /// Returns the JNI class handle that _members resolved for this Java class; it adds no
        /// state of its own.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the runtime this class's own member table, so method IDs are looked up against
            // this Java class rather than Event's.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // The threshold class and threshold type both read from _members, so they always name
            // the same class and managed type pair.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object whose reference comes from elsewhere, for example the
        /// result of Copy; transfer says what the base does with that reference.
        /// </summary>
        internal CreateDummySurface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Created once, when the type is initialised, from the JNI class name; the instances share
        /// it, along with the method IDs cached in it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/logger/CreateDummySurface", typeof (CreateDummySurface));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CreateDummySurface']/constructor[@name='CreateDummySurface' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        public unsafe CreateDummySurface (string? eglVendor, string? eglVersion, global::System.Collections.Generic.IList<string>? eglClientApis, global::System.Collections.Generic.IList<string>? eglExtensions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // No Java object was made by the base call with IntPtr.Zero. A non-zero Handle means
            // this wrapper already belongs to a Java object, so no new one may be built.
            if (Handle != IntPtr.Zero)
                return;

            // Four local references are created here, two strings and then two lists, and every
            // one of them is deleted in the finally block.
            IntPtr native_eglVendor = JNIEnv.NewString (eglVendor);
            IntPtr native_eglVersion = JNIEnv.NewString (eglVersion);
            // ToLocalJniHandle yields a local reference to a java.util.List that holds the strings
            // of the managed list, which the Java constructor can accept.
            IntPtr native_eglClientApis = JavaList<string>.ToLocalJniHandle (eglClientApis);
            IntPtr native_eglExtensions = JavaList<string>.ToLocalJniHandle (eglExtensions);
            // The signature orders the arguments as String, String, List, List: eglVendor,
            // eglVersion, eglClientApis, eglExtensions. Swapping two slots of the same type would
            // pass the wrong value without any error from JNI.
            const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_eglVendor);
                __args [1] = new JniArgumentValue (native_eglVersion);
                __args [2] = new JniArgumentValue (native_eglClientApis);
                __args [3] = new JniArgumentValue (native_eglExtensions);
                // StartCreateInstance returns the new object's reference. SetHandle hands that
                // local reference to this wrapper, and FinishCreateInstance then completes
                // construction with the same argument slots, so the wrapper is bound before
                // construction is complete.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Runs even if construction throws, so none of the four local references outlives
                // this call.
                JNIEnv.DeleteLocalRef (native_eglVendor);
                JNIEnv.DeleteLocalRef (native_eglVersion);
                JNIEnv.DeleteLocalRef (native_eglClientApis);
                JNIEnv.DeleteLocalRef (native_eglExtensions);
                // GC.KeepAlive keeps the caller's lists reachable until the JNI work is over. A
                // list that itself wraps a Java object therefore cannot be finalized, and its
                // handle released, while that handle is still being passed.
                GC.KeepAlive (eglClientApis);
                GC.KeepAlive (eglExtensions);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CreateDummySurface']/method[@name='getEglClientApis' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<string> EglClientApis {
            [Register ("getEglClientApis", "()Ljava/util/List;", "")]
            get {
                const string __id = "getEglClientApis.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // FromJniHandle presents the returned java.util.List as IList<string> and takes
                // over its local reference. The getter keeps no state, so each read makes a new
                // Java call.
                return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CreateDummySurface']/method[@name='getEglExtensions' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<string> EglExtensions {
            [Register ("getEglExtensions", "()Ljava/util/List;", "")]
            get {
                const string __id = "getEglExtensions.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Follows the same path as EglClientApis, but against getEglExtensions.
                return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CreateDummySurface']/method[@name='getEglVendor' and count(parameter)=0]"
        public unsafe string EglVendor {
            [Register ("getEglVendor", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getEglVendor.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetString converts the returned java.lang.String and releases the local
                // reference, because of TransferLocalRef.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CreateDummySurface']/method[@name='getEglVersion' and count(parameter)=0]"
        public unsafe string EglVersion {
            [Register ("getEglVersion", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getEglVersion.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Follows the same conversion as EglVendor, against getEglVersion.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CreateDummySurface']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            // component1 through component4 match the constructor's parameter types in order
            // (String, String, List, List), following the componentN pattern of Kotlin data
            // classes.
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CreateDummySurface']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2 ()
        {
            const string __id = "component2.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CreateDummySurface']/method[@name='component3' and count(parameter)=0]"
        [Register ("component3", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<string> Component3 ()
        {
            const string __id = "component3.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // The list components convert their result exactly as the list getters do, through
            // JavaList<string>.FromJniHandle.
            return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CreateDummySurface']/method[@name='component4' and count(parameter)=0]"
        [Register ("component4", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<string> Component4 ()
        {
            const string __id = "component4.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CreateDummySurface']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;)Lcom/evsanix/datacapture/core/logger/CreateDummySurface;", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        public unsafe global::Com.Evsanix.Datacapture.Core.Logger.CreateDummySurface? Copy (string? eglVendor, string? eglVersion, global::System.Collections.Generic.IList<string>? eglClientApis, global::System.Collections.Generic.IList<string>? eglExtensions)
        {
            // Copy builds the same four temporary local references as the constructor, and its
            // finally block deletes them in the same way.
            IntPtr native_eglVendor = JNIEnv.NewString (eglVendor);
            IntPtr native_eglVersion = JNIEnv.NewString (eglVersion);
            IntPtr native_eglClientApis = JavaList<string>.ToLocalJniHandle (eglClientApis);
            IntPtr native_eglExtensions = JavaList<string>.ToLocalJniHandle (eglExtensions);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_eglVendor);
                __args [1] = new JniArgumentValue (native_eglVersion);
                __args [2] = new JniArgumentValue (native_eglClientApis);
                __args [3] = new JniArgumentValue (native_eglExtensions);
                const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;)Lcom/evsanix/datacapture/core/logger/CreateDummySurface;";
                // Calls the Java copy method on this object; all four values must be supplied. For
                // example, Copy(EglVendor, EglVersion, EglClientApis, new List<string>()) keeps
                // the first three fields and replaces the extensions with an empty list.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetObject wraps the returned reference as CreateDummySurface and takes ownership
                // of the local reference; the declared result type allows null.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Logger.CreateDummySurface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_eglVendor);
                JNIEnv.DeleteLocalRef (native_eglVersion);
                JNIEnv.DeleteLocalRef (native_eglClientApis);
                JNIEnv.DeleteLocalRef (native_eglExtensions);
                // Keeps both caller lists reachable until the copy call has returned, for the same
                // reason as in the constructor.
                GC.KeepAlive (eglClientApis);
                GC.KeepAlive (eglExtensions);
            }
        }
    }
}
