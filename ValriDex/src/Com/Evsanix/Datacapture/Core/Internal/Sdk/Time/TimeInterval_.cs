/*
 * Declares the managed peer type for the Java TimeInterval class and the JNI member table its
 * bindings share. DoNotGenerateAcw means no Java wrapper class is produced, so the existing Java
 * class is used. Every property here reads from _members.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Time
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/time/TimeInterval", DoNotGenerateAcw=true)]
    public sealed partial class TimeInterval : global::Java.Lang.Object
    {
        /// <summary>
        /// Ties the Java class name to this managed type; JNI method lookups for TimeInterval go
        /// through this one static table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/time/TimeInterval", typeof (TimeInterval));
        
        /// <summary>
        /// Handle of the Java class reference, for code that needs the class itself rather than an
        /// instance.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Tells the runtime which Java class this wrapper's calls are resolved against.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists; transfer states whether this wrapper
        /// takes over the reference.
        /// </summary>
        internal TimeInterval (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
