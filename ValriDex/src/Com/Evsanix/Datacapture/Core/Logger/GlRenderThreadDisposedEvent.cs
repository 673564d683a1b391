/*
 * Wraps a Java event that holds a single GlRenderThreadState object, so managed code can create
 * it, read that state back and get a copy with another state. The constructor and Copy pass the
 * state object's existing JNI handle instead of creating a new reference. Their finally blocks
 * therefore only call GC.KeepAlive instead of deleting references. The ThreadState getter and
 * Component1 both fetch the object with one call with no arguments, and Copy returns a new wrapper
 * of this same type.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Logger
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='GlRenderThreadDisposedEvent']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/logger/GlRenderThreadDisposedEvent", DoNotGenerateAcw = true)]
    public sealed partial class GlRenderThreadDisposedEvent : global::Com.Evsanix.Datacapture.Core.Logger.Event
    {
        /// <summary>
        /// Returns this Java class's JNI handle from the reference kept by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Lets the runtime use this class's own member table instead of Event's.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Reads the same class reference as class_ref, so the threshold class and the
            // registration stay in step.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // Reports the managed type that _members was created with, which is this class.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Binds a wrapper to a Java object that already exists, such as one returned by Copy.
        /// </summary>
        internal GlRenderThreadDisposedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// A single table per type, created when the type is initialised and shared by all
        /// instances, which caches the method IDs used below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/logger/GlRenderThreadDisposedEvent", typeof (GlRenderThreadDisposedEvent));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='GlRenderThreadDisposedEvent']/constructor[@name='GlRenderThreadDisposedEvent' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.logger.GlRenderThreadState']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/logger/GlRenderThreadState;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        public unsafe GlRenderThreadDisposedEvent (global::Com.Evsanix.Datacapture.Core.Logger.GlRenderThreadState threadState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base was given IntPtr.Zero, so any non-zero Handle means the wrapper is already
            // bound and must not create another Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Takes one argument, of the GlRenderThreadState class.
            const string __id = "(Lcom/evsanix/datacapture/core/logger/GlRenderThreadState;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // threadState is passed by its existing handle rather than by a new local
                // reference, so unlike the string arguments in other events nothing needs
                // deleting. A null threadState becomes IntPtr.Zero, which is a Java null.
                __args [0] = new JniArgumentValue ((threadState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) threadState).Handle);
                // StartCreateInstance returns the new reference, SetHandle binds it to this
                // wrapper with TransferLocalRef, and FinishCreateInstance completes construction
                // with the same argument.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the threadState wrapper, and with it the handle that was passed, reachable
                // until creation has finished.
                GC.KeepAlive (threadState);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='GlRenderThreadDisposedEvent']/method[@name='getThreadState' and count(parameter)=0]"
        public unsafe global::Com.Evsanix.Datacapture.Core.Logger.GlRenderThreadState ThreadState {
            [Register ("getThreadState", "()Lcom/evsanix/datacapture/core/logger/GlRenderThreadState;", "")]
            get {
                const string __id = "getThreadState.()Lcom/evsanix/datacapture/core/logger/GlRenderThreadState;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetObject wraps the returned reference as GlRenderThreadState and takes over the
                // local reference; the ! only tells the nullable analysis to treat the result as
                // non-null.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Logger.GlRenderThreadState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='GlRenderThreadDisposedEvent']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()Lcom/evsanix/datacapture/core/logger/GlRenderThreadState;", "")]
        public unsafe global::Com.Evsanix.Datacapture.Core.Logger.GlRenderThreadState Component1 ()
        {
            const string __id = "component1.()Lcom/evsanix/datacapture/core/logger/GlRenderThreadState;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // Component1 returns the same type as ThreadState, the constructor's only parameter,
            // and fetches it with the same kind of call.
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Logger.GlRenderThreadState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='GlRenderThreadDisposedEvent']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.logger.GlRenderThreadState']]"
        [Register ("copy", "(Lcom/evsanix/datacapture/core/logger/GlRenderThreadState;)Lcom/evsanix/datacapture/core/logger/GlRenderThreadDisposedEvent;", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        public unsafe global::Com.Evsanix.Datacapture.Core.Logger.GlRenderThreadDisposedEvent Copy (global::Com.Evsanix.Datacapture.Core.Logger.GlRenderThreadState threadState)
        {
            // No temporary references are created, so the finally block only keeps threadState
            // reachable until the Java copy call returns.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((threadState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) threadState).Handle);
                const string __id = "copy.(Lcom/evsanix/datacapture/core/logger/GlRenderThreadState;)Lcom/evsanix/datacapture/core/logger/GlRenderThreadDisposedEvent;";
                // Calls the Java copy method on this object with the new state and leaves this
                // object as it was.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Wraps the returned reference as a GlRenderThreadDisposedEvent and takes
                // ownership of the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Logger.GlRenderThreadDisposedEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                GC.KeepAlive (threadState);
            }
        }
    }
}
