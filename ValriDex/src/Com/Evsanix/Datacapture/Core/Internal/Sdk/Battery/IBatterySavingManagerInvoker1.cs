/*
 * Wraps a Java object that implements the BatterySavingManager interface, exposing its enable flag
 * and letting .NET add or remove Kotlin Function1 listeners, each call reporting a boolean result.
 * It follows the same lifetime as the handler invoker. Validate checks the interface before the
 * handle is adopted, the constructor pins the object's concrete class as a global reference,
 * member calls resolve and cache method IDs against that class, and Dispose releases it. The n_
 * callbacks let Java call a managed implementation of the interface and pass its boolean results
 * back.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/sdk/battery/BatterySavingManager", DoNotGenerateAcw = true)]
    internal partial class IBatterySavingManagerInvoker : global::Java.Lang.Object, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingManager
    {
        /// <summary>
        /// Global reference to the wrapped object's concrete class; zero only before construction
        /// finishes or after Dispose.
        /// </summary>
        nint class_ref;

        /// <summary>
        /// The interface's own class, used only for the instance-of check in Validate.
        /// </summary>
        static nint java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The concrete runtime class, so member lookups go against the actual implementation
        /// rather than the interface.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        static Delegate? cb_getShouldEnableBatterySaving;
#pragma warning disable 0169
        /// <summary>
        /// Delegate created on first request and kept in a static field, so every registration
        /// shares one instance.
        /// </summary>
        static Delegate GetGetShouldEnableBatterySavingHandler()
        {
            if (cb_getShouldEnableBatterySaving is null)
                cb_getShouldEnableBatterySaving = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_GetShouldEnableBatterySaving);
            return cb_getShouldEnableBatterySaving;
        }

        static bool n_GetShouldEnableBatterySaving(nint jnienv, nint native__this)
        {
            // Borrows the Java caller's reference to find the managed implementation whose
            // property is read.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ShouldEnableBatterySaving;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached per instance; a zero value makes the next read look the ID up.
        /// </summary>
        IntPtr id_getShouldEnableBatterySaving;
        public unsafe bool ShouldEnableBatterySaving {
            get {
                // Signature ()Z: no arguments, boolean result.
                if (id_getShouldEnableBatterySaving == IntPtr.Zero)
                    id_getShouldEnableBatterySaving = JNIEnv.GetMethodID (class_ref, "getShouldEnableBatterySaving", "()Z");
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getShouldEnableBatterySaving);
            }
        }

        static Delegate? cb_addListener_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
        static Delegate GetAddListener_Lkotlin_jvm_functions_Function1_Handler()
        {
            if (cb_addListener_Lkotlin_jvm_functions_Function1_ is null)
                cb_addListener_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_AddListener_Lkotlin_jvm_functions_Function1_);
            return cb_addListener_Lkotlin_jvm_functions_Function1_;
        }

        /// <summary>
        /// The listener's boolean result from the managed implementation is handed straight back to
        /// Java.
        /// </summary>
        static bool n_AddListener_Lkotlin_jvm_functions_Function1_(nint jnienv, nint native__this, nint native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Both references come from the calling Java frame, so DoNotTransfer keeps Java as
            // their owner.
            var listener = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.AddListener (listener);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_addListener_Lkotlin_jvm_functions_Function1_;
        public unsafe bool AddListener (global::Kotlin.Jvm.Functions.IFunction1 listener)
        {
            // Signature (Lkotlin/jvm/functions/Function1;)Z: one Function1 argument, boolean
            // result.
            if (id_addListener_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
                id_addListener_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lkotlin/jvm/functions/Function1;)Z");
            JValue* __args = stackalloc JValue [1];
            // A null listener is passed as IntPtr.Zero, which Java sees as null; otherwise the
            // wrapper's existing handle is used without a new reference.
            __args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            // The Java method's boolean result is returned as is, with no extra interpretation
            // here.
            var __rm = JNIEnv.CallBooleanMethod(((global::Java.Lang.Object) this).Handle, id_addListener_Lkotlin_jvm_functions_Function1_, __args);
            return __rm;
        }

        static Delegate? cb_removeListener_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
        static Delegate GetRemoveListener_Lkotlin_jvm_functions_Function1_Handler()
        {
            if (cb_removeListener_Lkotlin_jvm_functions_Function1_ is null)
                cb_removeListener_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_RemoveListener_Lkotlin_jvm_functions_Function1_);
            return cb_removeListener_Lkotlin_jvm_functions_Function1_;
        }

        /// <summary>
        /// Mirrors the add callback, routing Java's call to the managed RemoveListener and
        /// returning its boolean.
        /// </summary>
        static bool n_RemoveListener_Lkotlin_jvm_functions_Function1_(nint jnienv, nint native__this, nint native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.RemoveListener (listener);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_removeListener_Lkotlin_jvm_functions_Function1_;
        public unsafe bool RemoveListener (global::Kotlin.Jvm.Functions.IFunction1 listener)
        {
            // Looked up separately from addListener, since each method needs its own cached ID.
            if (id_removeListener_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
                id_removeListener_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lkotlin/jvm/functions/Function1;)Z");
            JValue* __args = stackalloc JValue [1];
            // The argument is built the same way as in AddListener, so the same listener wrapper
            // reaches Java as the same object handle.
            __args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            var __rm = JNIEnv.CallBooleanMethod(((global::Java.Lang.Object) this).Handle, id_removeListener_Lkotlin_jvm_functions_Function1_, __args);
            return __rm;
        }

        /// <summary>
        /// Keyed to the invoker type, while java_class_ref still reads the interface class from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/battery/BatterySavingManager", typeof (IBatterySavingManagerInvoker));

        /// <summary>
        /// Returns the managed object for a handle, typed as the interface; transfer decides
        /// whether that object owns the handle.
        /// </summary>
        public static new global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingManager> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // A handle whose object does not implement BatterySavingManager fails here with
            // InvalidCastException naming its real class, before the base constructor stores it.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.internal.sdk.battery.BatterySavingManager"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The check and the reset to zero together keep repeated Dispose calls from deleting
            // the class reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IBatterySavingManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Reads the concrete class of the already stored handle as a local reference.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // Promoted to a global reference so it outlives the current JNI frame; the local
            // reference is freed on the next line.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
    }
}
