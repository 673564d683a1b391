/*
 * Binds the abstract Java Event class that the other event wrappers derive from, so each of them
 * inherits Timestamp. Subclasses keep their own _members tables for their own methods, while
 * Timestamp resolves against Event's table here. EventInvoker is a concrete subclass that has only
 * the handle constructor, so a Java Event object can still be wrapped even though Event itself is
 * abstract.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Logger
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='Event']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/logger/Event", DoNotGenerateAcw = true)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Event is an abstract type, so any instantiable subclasses would properly participate in trimming.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Event is an abstract type, so any instantiable subclasses will properly account for native AOT.")]
    public abstract partial class Event : global::Java.Lang.Object
    {
        /// <summary>
        /// Gives the JNI handle of the Java Event class from the reference held in _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Exposes Event's member table; subclasses override this property with their own
            // table.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by subclasses and EventInvoker to wrap a Java object that already exists, with
        /// transfer saying how the reference is taken.
        /// </summary>
        protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Shared by Event and every subclass instance for the Timestamp lookup, because that
        /// getter is declared only here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/logger/Event", typeof (Event));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='Event']/constructor[@name='Event' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
        [global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "IJavaPeerable.Disposed takes care of unreferencing this instance")]
        public unsafe Event (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call created no Java object. A non-zero Handle shows this wrapper is
            // already bound, so construction stops there.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null marker becomes a Java null. Otherwise the marker's existing handle is
                // passed as it is, which is why nothing is deleted afterwards and the marker is
                // only kept alive.
                __args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the marker reachable until the JNI calls have finished with its handle.
                GC.KeepAlive (_constructor_marker);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='Event']/method[@name='getTimestamp' and count(parameter)=0]"
        public unsafe long Timestamp {
            [Register ("getTimestamp", "()J", "")]
            get {
                const string __id = "getTimestamp.()J";
                // Makes a nonvirtual Int64 call to getTimestamp through Event's own table. Every
                // subclass reads Timestamp through this code; for example, a
                // CameraInfoProviderEvent gets its timestamp here.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                return __rm;
            }
        }
    }

    /// <summary>
    /// Registered under the same Java class as Event, so the Java type and this concrete managed
    /// type map to each other.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/logger/Event", DoNotGenerateAcw=true)]
    internal class EventInvoker : Event {

        /// <summary>
        /// EventInvoker keeps its own table for the same Java class, keyed to the EventInvoker
        /// type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/logger/Event", typeof (EventInvoker));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor, which takes an existing handle; EventInvoker never creates a Java
        /// object itself.
        /// </summary>
        public EventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
    }
}
