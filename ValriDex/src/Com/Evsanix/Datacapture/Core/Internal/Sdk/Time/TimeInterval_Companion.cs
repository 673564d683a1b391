/*
 * Declares the managed peer for the nested Java class TimeInterval$Companion, which holds the
 * factory methods on the Java side. It keeps its own _members table, and every property here reads
 * from that table, so Companion calls never resolve against the outer class.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Time
{
    public sealed partial class TimeInterval
    {
        [global::Android.Runtime.Register("com/evsanix/datacapture/core/time/TimeInterval$Companion", DoNotGenerateAcw=true)]
        internal sealed partial class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// This field hides the outer class's _members inside Companion, so the Companion's
            /// members use the nested Java class name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/time/TimeInterval$Companion", typeof (TimeInterval.Companion));
            
            /// <summary>
            /// Uses "new" because the Java.Lang.Object base type also declares a class_ref.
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
                // Points the runtime at the Companion class, not at TimeInterval.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                // Managed type registered in _members, here TimeInterval.Companion.
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Companion reference; transfer decides who owns it.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
        }
    }
}
