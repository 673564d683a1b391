/*
 * Wraps a Java object that implements the BatterySavingHandler interface, so .NET code can read
 * its should-save flag, pass it a BatterySavingMode and set a Kotlin Function1 listener. Each
 * instance holds a global reference to the wrapped object's own Java class. The constructor takes
 * that reference and Dispose releases it, and in between JNI method IDs are looked up against that
 * class on first use and cached per instance. The static n_ callbacks and their handler getters
 * serve the other direction, letting Java call a managed implementation of the interface. Before
 * the handle is adopted, Validate checks that it really implements the interface.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/sdk/battery/BatterySavingHandler", DoNotGenerateAcw = true)]
    internal partial class IBatterySavingHandlerInvoker : global::Java.Lang.Object, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingHandler
    {
        /// <summary>
        /// Global reference to the wrapped object's runtime class, not the interface; it is valid
        /// from construction until Dispose sets it back to zero.
        /// </summary>
        nint class_ref;

        /// <summary>
        /// Class of the interface itself, used by Validate for the instance-of check.
        /// </summary>
        static nint java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the concrete class held in class_ref, not the interface class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        static Delegate? cb_getShouldSaveBattery;
#pragma warning disable 0169
        /// <summary>
        /// Built once and then reused; it lets Java reach a managed implementation's
        /// ShouldSaveBattery getter.
        /// </summary>
        static Delegate GetGetShouldSaveBatteryHandler()
        {
            if (cb_getShouldSaveBattery is null)
                cb_getShouldSaveBattery = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_GetShouldSaveBattery);
            return cb_getShouldSaveBattery;
        }

        static bool n_GetShouldSaveBattery(nint jnienv, nint native__this)
        {
            // Finds the managed implementation for the Java caller; DoNotTransfer leaves the
            // reference owned by Java.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ShouldSaveBattery;
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero means not yet looked up; it is per instance because each invoker may wrap a
        /// different concrete class.
        /// </summary>
        IntPtr id_getShouldSaveBattery;
        public unsafe bool ShouldSaveBattery {
            get {
                // The first read resolves getShouldSaveBattery with signature ()Z, meaning no
                // arguments and a boolean result; later reads reuse the cached ID.
                if (id_getShouldSaveBattery == IntPtr.Zero)
                    id_getShouldSaveBattery = JNIEnv.GetMethodID (class_ref, "getShouldSaveBattery", "()Z");
                // CallBooleanMethod dispatches virtually, so the implementing class's getter runs.
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getShouldSaveBattery);
            }
        }

        static Delegate? cb_setBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_;
#pragma warning disable 0169
        static Delegate GetSetBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_Handler()
        {
            if (cb_setBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_ is null)
                cb_setBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_);
            return cb_setBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_;
        }

        static void n_SetBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_(nint jnienv, nint native__this, nint native_batterySavingMode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The mode argument is borrowed as well, so its reference is not freed here.
            var batterySavingMode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.BatterySavingMode>(native_batterySavingMode, JniHandleOwnership.DoNotTransfer)!;
            __this.SetBatterySavingMode (batterySavingMode);
        }
#pragma warning restore 0169

        IntPtr id_setBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_;
        public unsafe void SetBatterySavingMode (global::Evsanix.DataCapture.Core.Source.BatterySavingMode batterySavingMode)
        {
            if (id_setBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_ == IntPtr.Zero)
                id_setBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_ = JNIEnv.GetMethodID (class_ref, "setBatterySavingMode", "(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V");
            // One stack-allocated JValue, matching the single object parameter in the method
            // signature.
            JValue* __args = stackalloc JValue [1];
            // A null mode is passed as IntPtr.Zero, which Java receives as null; otherwise the
            // wrapper's existing handle is passed as is.
            __args [0] = new JValue (batterySavingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) batterySavingMode).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setBatterySavingMode_Lcom_evsanix_datacapture_core_source_BatterySavingMode_, __args);
        }

        static Delegate? cb_setListener_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
        static Delegate GetSetListener_Lkotlin_jvm_functions_Function1_Handler()
        {
            if (cb_setListener_Lkotlin_jvm_functions_Function1_ is null)
                cb_setListener_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetListener_Lkotlin_jvm_functions_Function1_);
            return cb_setListener_Lkotlin_jvm_functions_Function1_;
        }

        static void n_SetListener_Lkotlin_jvm_functions_Function1_(nint jnienv, nint native__this, nint native_cameraBatterySavingListener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Kotlin Function1 reference so the managed SetListener receives it
            // as IFunction1.
            var cameraBatterySavingListener = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1>(native_cameraBatterySavingListener, JniHandleOwnership.DoNotTransfer)!;
            __this.SetListener (cameraBatterySavingListener);
        }
#pragma warning restore 0169

        IntPtr id_setListener_Lkotlin_jvm_functions_Function1_;
        public unsafe void SetListener (global::Kotlin.Jvm.Functions.IFunction1 cameraBatterySavingListener)
        {
            // Signature (Lkotlin/jvm/functions/Function1;)V: one Function1 argument and no result.
            if (id_setListener_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
                id_setListener_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lkotlin/jvm/functions/Function1;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener reaches Java as null, the same handling as the mode argument above.
            __args [0] = new JValue (cameraBatterySavingListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraBatterySavingListener).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setListener_Lkotlin_jvm_functions_Function1_, __args);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/battery/BatterySavingHandler", typeof (IBatterySavingHandlerInvoker));

        /// <summary>
        /// Hides Java.Lang.Object.GetObject so the result comes back typed as the interface;
        /// transfer decides whether the returned wrapper owns the handle.
        /// </summary>
        public static new global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingHandler> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Runs as the base constructor's argument, so a Java object that is not a
            // BatterySavingHandler throws InvalidCastException, naming its actual class, before
            // any wrapper takes the handle.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.internal.sdk.battery.BatterySavingHandler"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deletes only a live class reference, and the reset to zero keeps a second Dispose
            // from deleting it twice; the base then releases the object handle itself.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IBatterySavingHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The base constructor has already stored the handle, so it can be used here;
            // GetObjectClass returns the concrete class as a local reference.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // A global reference keeps the class usable for later calls after the current JNI
            // frame and its local references are gone.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Drops the local class reference at once so it does not hold a slot in the local
            // reference table.
            JNIEnv.DeleteLocalRef (local_ref);
        }
    }
}
