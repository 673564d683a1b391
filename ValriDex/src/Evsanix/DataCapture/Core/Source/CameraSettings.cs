/*
 * Wraps a Java camera settings object. Typed properties call its getters and setters through JNI
 * on every access, with nothing cached on the managed side. A string-keyed property bag carries
 * arbitrary values: they are converted to Java objects on the way in and back to managed types on
 * the way out. All three readers treat a Java Integer of -1 the same as a missing property. Object
 * arguments cross as raw handles, so each object setter keeps its managed wrapper reachable until
 * the Java call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;

namespace Evsanix.DataCapture.Core.Source
{
    [Register("com/evsanix/datacapture/core/source/CameraSettings", DoNotGenerateAcw = true)]
    public sealed class CameraSettings : Java.Lang.Object
    {
        /// <summary>
        /// Resolves the constructor, the instance methods and the Java class by name plus JNI
        /// signature. Every call in this class goes through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/CameraSettings", typeof(CameraSettings));

        // The value Java's getProperty gives for a name it does not know.
        private static readonly int PropertyNotFound = -1;

        [Register(".ctor", "()V", "")]
        public unsafe CameraSettings()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // If the runtime bound a Java object to this wrapper before the body ran, the
            // constructor returns early and no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creation is split in two around SetHandle, so the wrapper already holds the new
            // local reference when FinishCreateInstance completes the Java construction.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        public unsafe VideoResolution PreferredResolution
        {
            [Register("getPreferredResolution", "()Lcom/evsanix/datacapture/core/source/VideoResolution;", "")]
            get => GetObject<VideoResolution>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getPreferredResolution.()Lcom/evsanix/datacapture/core/source/VideoResolution;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setPreferredResolution", "(Lcom/evsanix/datacapture/core/source/VideoResolution;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null resolution is sent as a zero handle, which Java receives as null.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setPreferredResolution.(Lcom/evsanix/datacapture/core/source/VideoResolution;)V", this, __args);
                }
                finally
                {
                    // Only the raw handle crossed into Java. The wrapper must stay reachable until
                    // the call returns, or it could be collected and its reference released during
                    // the call.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// No range check is made on this side; the float goes to Java as is.
        /// </summary>
        public unsafe float ZoomFactor
        {
            [Register("getZoomFactor", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getZoomFactor.()F", this, null);
            [Register("setZoomFactor", "(F)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomFactor.(F)V", this, __args);
            }
        }

        public unsafe bool ShouldPreferSmoothAutoFocus
        {
            [Register("getShouldPreferSmoothAutoFocus", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldPreferSmoothAutoFocus.()Z", this, null);
            [Register("setShouldPreferSmoothAutoFocus", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldPreferSmoothAutoFocus.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Takes one of the FocusGestureStrategy constants. The same null-as-zero-handle and
        /// KeepAlive rules apply as for PreferredResolution.
        /// </summary>
        public unsafe FocusGestureStrategy FocusGestureStrategy
        {
            [Register("getFocusGestureStrategy", "()Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", "")]
            get => GetObject<FocusGestureStrategy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFocusGestureStrategy.()Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setFocusGestureStrategy", "(Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFocusGestureStrategy.(Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe float ZoomGestureZoomFactor
        {
            [Register("getZoomGestureZoomFactor", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getZoomGestureZoomFactor.()F", this, null);
            [Register("setZoomGestureZoomFactor", "(F)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomGestureZoomFactor.(F)V", this, __args);
            }
        }

        /// <summary>
        /// The value is turned into its Java box before it crosses to Java.
        /// </summary>
        public void SetProperty(string name, object value)
        {
            // Both checks run before any JNI call, so this method never sends a null name or null
            // value to Java.
            ArgumentValidation.RequireNotNull(name, nameof(name));
            ArgumentValidation.RequireNotNull(value, nameof(value));
            // The converted Java object is what gets stored, so a later read returns that Java
            // form until a typed overload converts it back.
            SetPropertyInternal(name, AndroidTypeConversion.ConvertToNative(value));
        }

        /// <summary>
        /// Null both when Java gives null and when it gives the not-found marker.
        /// </summary>
        public object GetProperty(string name)
        {
            ArgumentValidation.RequireNotNull(name, nameof(name));

            // The raw Java wrapper is returned without conversion. Example: a stored Integer 5
            // comes back as that Integer, but a stored Integer -1 matches the marker and reads as
            // null, the same as an unknown name.
            var property = GetPropertyInternal(name);
            if (property is Java.Lang.Integer propertyAsInteger &&
                propertyAsInteger.IntValue() == PropertyNotFound)
            {
                return null;
            }

            return property;
        }

        public T GetProperty<T>(string name)
        {
            var property = GetPropertyInternal(name);
            // Here both a Java null and the -1 marker throw, where the untyped overload returns
            // null for both.
            if (property == null ||
                property is Java.Lang.Integer propertyAsInteger &&
                propertyAsInteger.IntValue() == PropertyNotFound)
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }

            // Only reached for a present, non-marker value. The conversion to T is left entirely
            // to ConvertFromNative.
            return AndroidTypeConversion.ConvertFromNative<T>(property);
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // Set first, so every false return leaves result at default(T).
            result = default;

            var property = GetPropertyInternal(name);
            if (property == null ||
                property is Java.Lang.Integer propertyAsInteger &&
                propertyAsInteger.IntValue() == PropertyNotFound)
            {
                return false;
            }

            // A present value that cannot be converted to T also yields false, with result as
            // TryConvertFromNative left it.
            return AndroidTypeConversion.TryConvertFromNative(property, out result);
        }

        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        private unsafe Java.Lang.Object GetPropertyInternal(string name)
        {
            // NewString creates a local reference to a Java copy of the name. The finally deletes
            // it even when the Java call throws.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
                // A Java null gives a zero handle, which GetObject turns into a null result.
                // Otherwise the wrapper takes over the returned local reference.
                return GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        private unsafe void SetPropertyInternal(string name, Java.Lang.Object value)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                // A null value would be sent as Java null. The public SetProperty rejects null
                // before reaching here.
                __args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                // Both clean-ups run even when the call throws: the temporary name reference is
                // freed, and the value wrapper is kept alive until Java has used its handle.
                JNIEnv.DeleteLocalRef(native_name);
                GC.KeepAlive(value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type that declare these
        /// members. The base class uses them when deciding how to dispatch calls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Lets the runtime wrap a settings object created in Java. Transfer says whether the
        /// wrapper owns the reference.
        /// </summary>
        internal CameraSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
