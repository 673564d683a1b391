/*
 * Wraps a Java object that implements the Java Viewfinder interface so managed code can use it as
 * an IViewfinder. The constructor runs Validate, which checks the handle against the interface
 * class. It then keeps a global reference to the object's own runtime class, and _viewfinderImpl
 * uses that reference to look up and cache a method ID before calling into Java. n__viewfinderImpl
 * works the other way round: it lets Java call the same method on a managed IViewfinder. Dispose
 * frees the global class reference before the base object is disposed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
    [Register("com/evsanix/datacapture/core/ui/viewfinder/Viewfinder", DoNotGenerateAcw = true)]
    internal class IViewfinderInvoker : global::Java.Lang.Object,
            global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder
    {
        /// <summary>
        /// Global JNI reference to the wrapped object's runtime class, set in the constructor and
        /// released in Dispose. It serves as ThresholdClass and as the class that _viewfinderImpl
        /// looks its method ID up on.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Handle of the interface class itself, taken from the static _members and shared by every
        /// instance, unlike class_ref; only Validate uses it.
        /// </summary>
        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed peer for a JNI handle as an IViewfinder; transfer says whether the
        /// caller's reference is handed over.
        /// </summary>
        public static new global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder>(handle, transfer);
        }

        /// <summary>
        /// Runs on the handle before the base constructor does, so an object whose Java class does
        /// not implement the interface throws InvalidCastException naming its actual class instead
        /// of being wrapped.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(System.String.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.evsanix.datacapture.core.ui.viewfinder.Viewfinder"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing class_ref after the delete makes a second Dispose skip it, so the global
            // reference is freed once.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IViewfinderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass gives a local reference that is only valid in the current JNI frame,
            // so it is promoted to a global one and the local one is deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate? cb__viewfinderImpl;
        /// <summary>
        /// Creates the marshalling delegate for n__viewfinderImpl on first request and stores it in
        /// a static field, so later requests get the same delegate.
        /// </summary>
        static Delegate Get_viewfinderImplHandler()
        {
            if (cb__viewfinderImpl is null)
                cb__viewfinderImpl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n__viewfinderImpl);
            return cb__viewfinderImpl;
        }

        /// <summary>
        /// Called from Java: finds the managed IViewfinder behind native__this without taking over
        /// that reference, calls its _viewfinderImpl and returns the result as a new local JNI
        /// handle.
        /// </summary>
        static IntPtr n__viewfinderImpl(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this._viewfinderImpl());
        }

        public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl()
        {
            // The descriptor names a method that takes no arguments and returns a
            // NativeViewfinder; the ID is resolved once per instance and reused.
            if (id__viewfinderImpl == IntPtr.Zero)
                id__viewfinderImpl = JNIEnv.GetMethodID(class_ref, "_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;");
            // TransferLocalRef hands the local reference returned by the call to the wrapper,
            // which becomes responsible for freeing it.
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder>(JNIEnv.CallObjectMethod(Handle, id__viewfinderImpl), JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Zero until the first _viewfinderImpl call on this instance.
        /// </summary>
        IntPtr id__viewfinderImpl;
        /// <summary>
        /// Ties this wrapper to the interface's JNI class name; java_class_ref, JniPeerMembers and
        /// ThresholdType all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/Viewfinder", typeof(IViewfinderInvoker));
    }
}
