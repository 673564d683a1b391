/*
 * Wraps a Java event object that carries two ints and two strings, so managed code can create it,
 * read its values and get changed copies. Every member goes through the static _members table.
 * That table binds this wrapper to its Java class and resolves each Java method from the name and
 * JNI signature in its __id string. The public constructor and Copy turn the managed strings into
 * temporary JNI local references, pass them in signature order and release them afterwards. The
 * getters and component methods each make one call with no arguments and convert the value it
 * returns.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Logger
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CameraInfoProviderEvent']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/logger/CameraInfoProviderEvent", DoNotGenerateAcw = true)]
    public sealed partial class CameraInfoProviderEvent : global::Com.Evsanix.Datacapture.Core.Logger.Event
    {
        /// <summary>
        /// Gives the raw JNI handle of this Java class, taken from the class reference that
        /// _members holds; it does no lookup of its own.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Exposes this class's own table, so the runtime sees this wrapper's Java class and
            // method cache instead of the ones inherited from Event.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType both come from _members, so the Java class and the
            // managed type that the Java.Lang.Object base sees are the pair registered here.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, such as the one Copy returns; the transfer
        /// value tells the base whether it takes over the given reference or leaves it alone.
        /// </summary>
        internal CameraInfoProviderEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Built once, when the type is initialised, from the JNI class name and shared by all
        /// instances; the method lookups that the members below make are cached in it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/logger/CameraInfoProviderEvent", typeof (CameraInfoProviderEvent));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CameraInfoProviderEvent']/constructor[@name='CameraInfoProviderEvent' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [global::Android.Runtime.Register (".ctor", "(IILjava/lang/String;Ljava/lang/String;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        public unsafe CameraInfoProviderEvent (int api, int numCameras, string? exceptionDescription, string? extraInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor got IntPtr.Zero with DoNotTransfer, so no Java object exists
            // yet. A non-zero Handle here means this wrapper is already tied to a Java object, and
            // creating a second one must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Each NewString call creates a JNI local reference that this constructor owns and
            // must free in the finally block below.
            IntPtr native_exceptionDescription = JNIEnv.NewString (exceptionDescription);
            IntPtr native_extraInfo = JNIEnv.NewString (extraInfo);
            const string __id = "(IILjava/lang/String;Ljava/lang/String;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (api);
                __args [1] = new JniArgumentValue (numCameras);
                __args [2] = new JniArgumentValue (native_exceptionDescription);
                __args [3] = new JniArgumentValue (native_extraInfo);
                // Creation happens in two steps. StartCreateInstance yields the new Java object's
                // reference, SetHandle makes this wrapper its owner (TransferLocalRef hands over
                // the local reference instead of adding another), and FinishCreateInstance
                // completes construction with the same arguments. Because SetHandle sits between
                // the two steps, the wrapper already owns the reference when FinishCreateInstance
                // runs.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Runs whether or not creation throws, so both string local references are always
                // released before the constructor returns.
                JNIEnv.DeleteLocalRef (native_exceptionDescription);
                JNIEnv.DeleteLocalRef (native_extraInfo);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CameraInfoProviderEvent']/method[@name='getApi' and count(parameter)=0]"
        public unsafe int Api {
            [Register ("getApi", "()I", "")]
            get {
                const string __id = "getApi.()I";
                // Makes a nonvirtual call with no arguments (the null array) to the getter named
                // in __id; the int comes back directly, with no conversion.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CameraInfoProviderEvent']/method[@name='getExceptionDescription' and count(parameter)=0]"
        public unsafe string ExceptionDescription {
            [Register ("getExceptionDescription", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getExceptionDescription.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetString turns the returned java.lang.String into a managed string and, through
                // TransferLocalRef, releases the local reference that the call produced.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CameraInfoProviderEvent']/method[@name='getExtraInfo' and count(parameter)=0]"
        public unsafe string ExtraInfo {
            [Register ("getExtraInfo", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getExtraInfo.()Ljava/lang/String;";
                // Uses the same conversion as ExceptionDescription, but against the getExtraInfo
                // method.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CameraInfoProviderEvent']/method[@name='getNumCameras' and count(parameter)=0]"
        public unsafe int NumCameras {
            [Register ("getNumCameras", "()I", "")]
            get {
                const string __id = "getNumCameras.()I";
                // This is a plain Int32 call, like Api, against getNumCameras.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CameraInfoProviderEvent']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()I", "")]
        public unsafe int Component1 ()
        {
            const string __id = "component1.()I";
            // component1 through component4 follow the constructor's parameter types in order
            // (int, int, String, String), matching the componentN pattern of Kotlin data classes.
            // Each one is a single nonvirtual call, like the getters.
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CameraInfoProviderEvent']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()I", "")]
        public unsafe int Component2 ()
        {
            const string __id = "component2.()I";
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CameraInfoProviderEvent']/method[@name='component3' and count(parameter)=0]"
        [Register ("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3 ()
        {
            const string __id = "component3.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // component3 and component4 both convert their returned java.lang.String with
            // GetString and release the local reference as they go.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CameraInfoProviderEvent']/method[@name='component4' and count(parameter)=0]"
        [Register ("component4", "()Ljava/lang/String;", "")]
        public unsafe string Component4 ()
        {
            const string __id = "component4.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='CameraInfoProviderEvent']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [Register ("copy", "(IILjava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/logger/CameraInfoProviderEvent;", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        public unsafe global::Com.Evsanix.Datacapture.Core.Logger.CameraInfoProviderEvent? Copy (int api, int numCameras, string? exceptionDescription, string? extraInfo)
        {
            // Copy needs the same temporary string references as the constructor and frees them
            // the same way, in its finally block.
            IntPtr native_exceptionDescription = JNIEnv.NewString (exceptionDescription);
            IntPtr native_extraInfo = JNIEnv.NewString (extraInfo);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (api);
                __args [1] = new JniArgumentValue (numCameras);
                __args [2] = new JniArgumentValue (native_exceptionDescription);
                __args [3] = new JniArgumentValue (native_extraInfo);
                const string __id = "copy.(IILjava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/logger/CameraInfoProviderEvent;";
                // Calls the Java copy method on this object with four new values. Every argument
                // is required here, so a caller who wants to change one field must pass the rest:
                // for example, Copy(Api, NumCameras, ExceptionDescription, "x") keeps the first
                // three values and replaces extraInfo with "x".
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetObject wraps the returned reference as a CameraInfoProviderEvent and takes
                // ownership of the local reference; the declared return type allows null.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Logger.CameraInfoProviderEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_exceptionDescription);
                JNIEnv.DeleteLocalRef (native_extraInfo);
            }
        }
    }
}
