/*
 * Adds the Companion constructor and its millis and seconds factories. The constructor follows the
 * same allocate-then-construct sequence as TimeInterval's. The factories are instance calls on a
 * Companion object, unlike the static TimeInterval.Millis and Seconds, and they resolve through
 * the Companion's own _members table. Each takes a duration and returns a nullable wrapped
 * TimeInterval.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Time
{
    public sealed partial class TimeInterval
    {
        internal sealed partial class Companion
        {
            /// <java-name>com/evsanix/datacapture/core/time/TimeInterval$Companion</java-name>
            [global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle that is already set means a Java object is bound to this instance, so
                // no second one is created.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
                    // The marker is the only argument; null becomes a null Java reference.
                    __jnienv [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    var __result = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __jnienv);
                    // The handle is stored before FinishCreateInstance because that call runs the
                    // Java constructor on this object.
                    SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __jnienv);
                } finally {
                    // Keeps the marker wrapper reachable while Java still uses its handle.
                    global::System.GC.KeepAlive (_constructor_marker);
                }
            }

            /// <java-name>millis</java-name>
            [global::Android.Runtime.Register ("millis", "(J)Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval? Millis (long duration)
            {
                // The signature must match the Java method exactly; the long parameter maps to J.
                const string __id = "millis.(J)Lcom/evsanix/datacapture/core/time/TimeInterval;";
                try {
                    JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
                    __jnienv [0] = new JniArgumentValue (duration);
                    // Calls the method on this Companion instance, not statically; a nonvirtual
                    // call goes straight to the Companion class's own millis.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __jnienv);
                    // Takes ownership of the returned local reference and wraps it as a
                    // TimeInterval.
                    return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <java-name>seconds</java-name>
            [global::Android.Runtime.Register ("seconds", "(F)Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval? Seconds (float duration)
            {
                const string __id = "seconds.(F)Lcom/evsanix/datacapture/core/time/TimeInterval;";
                try {
                    JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
                    __jnienv [0] = new JniArgumentValue (duration);
                    // Same instance-call path as Millis, but with the float seconds signature.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __jnienv);
                    return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
