/*
 * Exposes a Java time-interval class to C# by forwarding each call over JNI to its Java peer
 * object. The constructor builds a new Java object from a float duration, AsMillis and AsSeconds
 * read that duration back, and the static Millis and Seconds methods ask Java for a new instance.
 * Every call resolves its Java method through the shared _members table by name and JNI signature.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Time
{
    public partial class TimeInterval
    {
        /// <summary>
        /// Builds the Java object in two steps: first allocate it, then run its Java constructor
        /// with the same arguments.
        /// </summary>
        [Register (".ctor", "(FLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe TimeInterval (float duration, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this instance, so making
            // another would leave a second, unreferenced peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __jnienv = stackalloc JniArgumentValue [2];
                __jnienv [0] = new JniArgumentValue (duration);
                // A null marker is passed to Java as a null reference.
                __jnienv [1] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                var __result = _members.InstanceMethods.StartCreateInstance ("(FLkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __jnienv);
                // The handle must be set before FinishCreateInstance, which runs the Java
                // constructor on it; TransferLocalRef hands the local reference to this wrapper.
                SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(FLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __jnienv);
            } finally {
                // Only the marker's raw handle went into the argument buffer, so the wrapper is
                // kept alive until the JNI calls have finished.
                global::System.GC.KeepAlive (_constructor_marker);
            }
        }
        
        [Register ("asMillis", "()J", "")]
        public unsafe long AsMillis ()
        {
            // The "name.signature" key selects the Java method; a wrong signature makes the lookup
            // fail.
            const string __id = "asMillis.()J";
            try {
                // A nonvirtual call runs this class's own asMillis directly, which matches the
                // sealed class.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

        [Register ("asSeconds", "()F", "")]
        public unsafe float AsSeconds ()
        {
            const string __id = "asSeconds.()F";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Calls the static Java factory directly, with no Companion instance.
        /// </summary>
        [Register ("millis", "(J)Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval? Millis (long duration)
        {
            const string __id = "millis.(J)Lcom/evsanix/datacapture/core/time/TimeInterval;";
            try {
                JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
                __jnienv [0] = new JniArgumentValue (duration);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __jnienv);
                // Wraps the returned local reference and takes ownership of it; the return type is
                // nullable.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        [Register ("seconds", "(F)Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval? Seconds (float duration)
        {
            const string __id = "seconds.(F)Lcom/evsanix/datacapture/core/time/TimeInterval;";
            try {
                JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
                __jnienv [0] = new JniArgumentValue (duration);
                // Same path as Millis, but passes a float and uses the seconds signature.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __jnienv);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
    }
}
