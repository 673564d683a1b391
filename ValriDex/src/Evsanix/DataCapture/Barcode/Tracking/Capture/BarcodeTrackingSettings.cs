/*
 * Wraps a Java barcode tracking settings object so managed code can create, load, query and change
 * tracking configuration. Instances come from Create, FromJson or the deprecated scenario factory,
 * and all state lives on the Java side behind JNI calls that go through the shared _members table.
 * The public JSON methods turn Java exceptions into ArgumentException. The property accessors
 * treat a Java Integer of -1 as a missing property, and the generic forms also treat a null value
 * as missing. String arguments become JNI local references that are deleted in finally blocks. A
 * nested Companion class wraps the Kotlin companion object, which offers the same static factories
 * as instance methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture {

    /// <summary>
    /// Settings for barcode tracking.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings", DoNotGenerateAcw = true)]
    public unsafe sealed class BarcodeTrackingSettings : Java.Lang.Object
    {
        /// <summary>
        /// Sentinel for a missing property: GetProperty returns null, GetProperty&lt;T&gt; throws
        /// and TryGetProperty returns false when the Java value is an Integer equal to this. A
        /// property whose stored value really is the integer -1 therefore also reads as missing.
        /// </summary>
        private const int NotFound = -1;

        /// <summary>
        /// JNI member table for the Java settings class; every call below resolves its methods
        /// through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings", typeof(BarcodeTrackingSettings));

        /// <summary>
        /// Creates new default settings.
        /// </summary>
        public static BarcodeTrackingSettings Create()
        {
            // Goes through the internal parameterless constructor, which creates a new Java object
            // holding its default settings.
            return new BarcodeTrackingSettings();
        }

        /// <summary>
        /// Creates settings from JSON data.
        /// </summary>
        public static BarcodeTrackingSettings FromJson(string jsonData)
        {
            // A Java exception thrown while parsing is rethrown as ArgumentException with the same
            // message and the Java exception as its inner exception; other exception types pass
            // through unchanged.
            try
            {
                return FromJsonInternal(jsonData);
            }
            catch (Java.Lang.Exception exception)
            {
                throw new ArgumentException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Updates the settings from JSON data.
        /// </summary>
        public void UpdateFromJson(string jsonData)
        {
            // Changes this instance in place; a Java failure surfaces as ArgumentException, the
            // same way as in FromJson.
            try
            {
                UpdateFromJsonInternal(jsonData);
            }
            catch (Java.Lang.Exception exception)
            {
                throw new ArgumentException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Sets a property to the given value.
        /// </summary>
        public void SetProperty(string name, object value)
        {
            // Both checks run before any conversion, so a null name or value never reaches the
            // Java side.
            ArgumentValidation.RequireNotNull(name, nameof(name));
            ArgumentValidation.RequireNotNull(value, nameof(value));
            // Converts the managed value to a Java object so it can be passed as a JNI argument.
            Java.Lang.Object nativeValue = AndroidTypeConversion.ConvertToNative(value);
            SetPropertyInternal(name, nativeValue);
        }

        /// <summary>
        /// Gets the value of a property, or null if it is not set.
        /// </summary>
        public object GetProperty(string name)
        {
            // Only the name is checked here; a null result from Java is returned as null without
            // any further check.
            ArgumentValidation.RequireNotNull(name, nameof(name));
            Java.Lang.Object property = GetPropertyInternal(name);
            // Example: a Java Integer -1 returns null, while an Integer 5 is returned as the Java
            // Integer object itself, not as an int.
            if (property is Integer number && number.IntValue() == NotFound)
            {
                return null;
            }
            return property;
        }

        /// <summary>
        /// Gets the value of a property converted to the given type.
        /// </summary>
        public T GetProperty<T>(string name)
        {
            // Unlike GetProperty, this form treats a null value as missing too and signals both
            // cases with an exception instead of null.
            Java.Lang.Object property = GetPropertyInternal(name);
            if (property == null || (property is Integer number && number.IntValue() == NotFound))
            {
                // The message names the property, and nameof(name) marks the argument that caused
                // the failure.
                throw new ArgumentException("Property " + name + " not found.", nameof(name));
            }
            // Only a present value reaches the conversion to T.
            return AndroidTypeConversion.ConvertFromNative<T>(property);
        }

        /// <summary>
        /// Tries to get the value of a property converted to the given type.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // Sets result before any lookup, so a false return always leaves result at default(T).
            result = default(T);
            Java.Lang.Object property = GetPropertyInternal(name);
            if (property == null || (property is Integer number && number.IntValue() == NotFound))
            {
                return false;
            }
            // A present value still gives false if TryConvertFromNative reports that it cannot
            // convert to T.
            return AndroidTypeConversion.TryConvertFromNative<T>(property, ref result);
        }

        /// <summary>
        /// JNI handle of the Java settings class.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java settings reference that already exists; transfer decides who owns that
        /// reference.
        /// </summary>
        internal BarcodeTrackingSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a fresh Java settings object through its no-argument constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        internal BarcodeTrackingSettings()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object exists, so no new one is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Start allocates the Java object, SetHandle binds this wrapper to it, and Finish runs
            // the Java constructor; that order lets the wrapper exist before the Java constructor
            // body runs.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Creates a Java settings object around a native settings implementation object; a null
        /// impl is passed as a null reference.
        /// </summary>
        [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)V", "")]
        internal BarcodeTrackingSettings(NativeBarcodeTrackingSettings impl)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(impl == null ? IntPtr.Zero : impl.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance("(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)V", GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)V", this, arguments);
            }
            finally
            {
                // Keeps impl reachable until the constructor calls finish, so its handle is not
                // released during the call.
                GC.KeepAlive(impl);
            }
        }

        /// <summary>
        /// The symbologies that are currently enabled.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies {
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                // Wraps the returned Java Set, taking ownership of the local reference.
                return JavaSet<Symbology>.FromJniHandle(
                    _members.InstanceMethods.InvokeAbstractObjectMethod("getEnabledSymbologies.()Ljava/util/Set;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Enables all the given symbologies.
        /// </summary>
        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // Copies the managed collection into a new Java Set local reference that this method
            // owns.
            IntPtr nativeSymbologies = JavaSet<Symbology>.ToLocalJniHandle(symbologies);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nativeSymbologies);
                _members.InstanceMethods.InvokeAbstractVoidMethod("enableSymbologies.(Ljava/util/Set;)V", this, arguments);
            }
            finally
            {
                // Deletes the temporary Java Set even when the Java call throws, so each call
                // leaves no local reference behind.
                JNIEnv.DeleteLocalRef(nativeSymbologies);
                GC.KeepAlive(symbologies);
            }
        }

        /// <summary>
        /// Enables or disables the given symbology.
        /// </summary>
        [Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                // A null symbology is passed as a null Java reference.
                arguments[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : ((Java.Lang.Object)symbology).Handle);
                arguments[1] = new JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod("enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, arguments);
            }
            finally
            {
                GC.KeepAlive(symbology);
            }
        }

        /// <summary>
        /// Creates settings for the given scenario.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("forScenario", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", "")]
        public static BarcodeTrackingSettings Create(BarcodeTrackingScenario scenario)
        {
            // Deprecated static factory that asks Java for settings matching the given scenario
            // and wraps the returned object.
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(scenario == null ? IntPtr.Zero : ((Java.Lang.Object)scenario).Handle);
                var reference = _members.StaticMethods.InvokeObjectMethod("forScenario.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", arguments);
                // Takes ownership of the returned local reference while wrapping it as
                // BarcodeTrackingSettings.
                return GetObject<BarcodeTrackingSettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(scenario);
            }
        }

        /// <summary>
        /// Raw static fromJson call; its Java exceptions reach the caller directly, and the public
        /// FromJson turns them into ArgumentException.
        /// </summary>
        [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", "")]
        internal static BarcodeTrackingSettings FromJsonInternal(string jsonData)
        {
            // The JSON text becomes a Java string local reference, which the finally block deletes
            // whether or not parsing succeeds.
            IntPtr nativeJson = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nativeJson);
                var reference = _members.StaticMethods.InvokeObjectMethod("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", arguments);
                return GetObject<BarcodeTrackingSettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeJson);
            }
        }

        /// <summary>
        /// Raw lookup shared by all three property getters; a null Java result comes back as null.
        /// </summary>
        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        internal Java.Lang.Object GetPropertyInternal(string name)
        {
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nativeName);
                // A nonvirtual call runs the getProperty defined on the Java settings class
                // itself.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, arguments);
                return GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <summary>
        /// Gets the settings of the given symbology.
        /// </summary>
        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : ((Java.Lang.Object)symbology).Handle);
                // Returns the settings object for the symbology as Java gives it back, with
                // ownership of the local reference taken by the wrapper.
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", this, arguments);
                return GetObject<SymbologySettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(symbology);
            }
        }

        /// <summary>
        /// Sets the ArUco dictionary to use.
        /// </summary>
        [Register("setArucoDictionary", "(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V", "")]
        public void SetArucoDictionary(ArucoDictionary dictionary)
        {
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                // A null dictionary is passed as a null Java reference.
                arguments[0] = new JniArgumentValue(dictionary == null ? IntPtr.Zero : dictionary.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setArucoDictionary.(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V", this, arguments);
            }
            finally
            {
                GC.KeepAlive(dictionary);
            }
        }

        /// <summary>
        /// Raw setter used by SetProperty once the value is already a Java object.
        /// </summary>
        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        internal void SetPropertyInternal(string name, Java.Lang.Object value)
        {
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                arguments[0] = new JniArgumentValue(nativeName);
                arguments[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, arguments);
            }
            finally
            {
                // The name string is deleted as a local reference, while value is only kept alive
                // because its handle belongs to its own wrapper.
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Raw in-place JSON update; Java exceptions are caught and rethrown by the public
        /// UpdateFromJson.
        /// </summary>
        [Register("updateFromJson", "(Ljava/lang/String;)V", "")]
        internal void UpdateFromJsonInternal(string jsonData)
        {
            IntPtr nativeJson = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nativeJson);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateFromJson.(Ljava/lang/String;)V", this, arguments);
            }
            finally
            {
                // Deletes the JSON string reference even when Java throws.
                JNIEnv.DeleteLocalRef(nativeJson);
            }
        }

        /// <summary>
        /// Wraps the Kotlin companion object of the settings class, which provides forScenario and
        /// fromJson as instance methods.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings$Companion", DoNotGenerateAcw = true)]
        internal sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// Separate member table bound to the companion class, not to the outer settings class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings$Companion", typeof(Companion));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an existing Java companion reference.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new companion instance; the Kotlin marker argument is passed through, and
            /// null becomes a null reference.
            /// </summary>
            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public Companion(Kotlin.Jvm.Internal.DefaultConstructorMarker constructorMarker)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    arguments[0] = new JniArgumentValue(constructorMarker == null ? IntPtr.Zero : ((Java.Lang.Object)constructorMarker).Handle);
                    var reference = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType(), arguments);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, arguments);
                }
                finally
                {
                    GC.KeepAlive(constructorMarker);
                }
            }

            /// <summary>
            /// Companion form of the deprecated scenario factory, called nonvirtually on this
            /// companion instance.
            /// </summary>
            [Obsolete("deprecated")]
            [Register("forScenario", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", "")]
            public BarcodeTrackingSettings ForScenario(BarcodeTrackingScenario scenario)
            {
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    arguments[0] = new JniArgumentValue(scenario == null ? IntPtr.Zero : ((Java.Lang.Object)scenario).Handle);
                    var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("forScenario.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", this, arguments);
                    return GetObject<BarcodeTrackingSettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(scenario);
                }
            }

            /// <summary>
            /// Companion form of fromJson; it does not turn Java exceptions into ArgumentException
            /// the way the outer FromJson does.
            /// </summary>
            [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", "")]
            public BarcodeTrackingSettings FromJson(string jsonData)
            {
                IntPtr nativeJson = JNIEnv.NewString(jsonData);
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    arguments[0] = new JniArgumentValue(nativeJson);
                    var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", this, arguments);
                    return GetObject<BarcodeTrackingSettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deletes the JSON string reference after the call, whether it succeeds or
                    // throws.
                    JNIEnv.DeleteLocalRef(nativeJson);
                }
            }
        }
    }
}
