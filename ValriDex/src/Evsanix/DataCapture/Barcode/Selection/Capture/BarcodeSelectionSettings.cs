/*
 * Binds a Java barcode-selection settings class to .NET. Each property and method turns its
 * arguments into JNI values, calls the matching Java member through the shared _members table, and
 * wraps the returned reference as a managed peer. The factory methods build the Java object
 * through one of the constructors and then assign a tap selection type, so the Java instance
 * exists before any property setter runs. The string-keyed property methods all go through
 * GetValue and SetValue. The read side treats an Integer -1 from GetValue as the not-found marker.
 * The nested Companion exposes a factory that builds a settings peer from a JSON string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Additions;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionSettings : Java.Lang.Object
    {
        /// <summary>
        /// Sentinel that the three property readers compare against an Integer returned by
        /// GetValue. A match means "no such property", so a property whose stored value is the
        /// Integer -1 also reads as missing.
        /// </summary>
        private static readonly int PropertyNotFound = -1;

        /// <summary>
        /// Cached JNI member table for the Java class named in the Register attribute. Every
        /// constructor, property and method below finds its Java member through this table by a
        /// "name.signature" string.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings", typeof(BarcodeSelectionSettings));
        
        /// <summary>
        /// Creates a new instance of <see cref="BarcodeSelectionSettings"/> with no selection presets.
        /// </summary>
        /// <returns>A new instance of <see cref="BarcodeSelectionSettings"/>.</returns>
        public static BarcodeSelectionSettings Create()
        {
            // The parameterless constructor runs first, so the Java object exists before the
            // object initializer calls the SelectionType setter over JNI.
            return new BarcodeSelectionSettings
            {
                SelectionType = BarcodeSelectionTapSelection.Create()
            };
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="BarcodeSelectionSettings"/> with the given capturePresets.
        /// </summary>
        /// <returns>A new instance of <see cref="BarcodeSelectionSettings"/>.</returns>
        public static BarcodeSelectionSettings Create(CapturePreset capturePresets)
        {
            // GetEnumSet turns the preset argument into the collection of internal presets that
            // the set-taking constructor sends to Java as a set. The tap selection type is then
            // assigned exactly as in Create().
            return new BarcodeSelectionSettings(capturePresets.GetEnumSet())
            {
                SelectionType = BarcodeSelectionTapSelection.Create()
            };
        }

        /// <summary>
        /// Exposes the duplicate filter as a TimeSpan on top of the TimeInterval-based
        /// CodeDuplicateFilterInternal. The setter narrows TotalSeconds to a float: 1.5 seconds
        /// goes over as 1.5f, but a value that needs more than single precision loses digits on the
        /// way.
        /// </summary>
        public TimeSpan CodeDuplicateFilter
        {
            get { return TimeSpan.FromSeconds(CodeDuplicateFilterInternal.AsSeconds()); }
            set { CodeDuplicateFilterInternal = TimeInterval.Seconds(Convert.ToSingle(value.TotalSeconds)); }
        }

        /// <summary>
        /// Sets a generic property that is not exposed by the API yet. This should only be used on request of
        /// Evsanix support.
        /// 
        /// If you call this from Xamarin.Forms, make sure to set the property before adding this component to a <see cref="DataCaptureContext"/>.
        /// </summary>
        /// <param name="name">Name of the property to set.</param>
        /// <param name="value">Value of the property to set.</param>
        public void SetProperty(string name, object value)
        {
            // Both arguments are checked before any conversion or JNI call happens. The checked
            // value is what gets converted below.
            ArgumentValidation.RequireNotNull(name, nameof(name));
            value = ArgumentValidation.RequireNotNull(value, nameof(value));

            // The managed value must become a Java object, because SetValue passes only Java
            // handles to the Java setProperty method.
            Java.Lang.Object converted = AndroidTypeConversion.ConvertToNative(value);
            SetValue(name, converted);
        }

        /// <summary>
        /// Gets the value of an internal property that is not yet exposed by the API. This should only be used
        /// on request of Evsanix support.
        /// </summary>
        /// <returns>The value of the specified property or null if the property was not found.</returns>
        /// <param name="name">Name of the property to get.</param>
        public object GetProperty(string name)
        {
            // Two cases come back as null here: the -1 marker through the check below, and a null
            // Java result through the final return.
            Java.Lang.Object rawValue = GetValue(ArgumentValidation.RequireNotNull(name, nameof(name)));
            Integer intValue = rawValue as Integer;
            // The test matches only an Integer whose IntValue is -1. A Long -1, a string or any
            // other object passes through unchanged.
            if (intValue != null && intValue.IntValue() == PropertyNotFound)
            {
                return null;
            }
            return rawValue;
        }

        /// <summary>
        /// Gets the value of an internal property that is not yet exposed by the API. This should only be used
        /// on request of Evsanix support.
        /// </summary>
        /// <returns>The value of the specified property.</returns>
        /// <param name="name">Name of the property to get.</param>
        /// <typeparam name="T">The type of the property to get.</typeparam>
        /// <exception cref="System.ArgumentException">If no such property exists.</exception>
        public T GetProperty<T>(string name)
        {
            Java.Lang.Object rawValue = GetValue(ArgumentValidation.RequireNotNull(name, nameof(name)));
            Integer intValue = rawValue as Integer;
            // Unlike the non-generic overload, a null result also counts as not found, so the
            // conversion below only ever receives a non-null object.
            if (rawValue == null || (intValue != null && intValue.IntValue() == PropertyNotFound))
            {
                throw new ArgumentException("Property " + name + " not found.", nameof(name));
            }
            return AndroidTypeConversion.ConvertFromNative<T>(rawValue);
        }

        /// <summary>
        /// Tries to get the value of an internal property that is not yet exposed by the API. This should only be used
        /// on request of Evsanix support.
        /// </summary>
        /// <returns><c>true</c> when the property with the given name exists, <c>false</c> otherwise.</returns>
        /// <param name="name">Name of the property to get.</param>
        /// <param name="result">On return, contains the value of the specified property or the default value of T if the property was not found.</param>
        /// <typeparam name="T">The type of the property to get.</typeparam>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // result is set first, so every false return leaves it at default(T), as an out
            // parameter requires before any early exit.
            result = default(T);
            Java.Lang.Object rawValue = GetValue(ArgumentValidation.RequireNotNull(name, nameof(name)));
            Integer intValue = rawValue as Integer;
            if (rawValue == null || (intValue != null && intValue.IntValue() == PropertyNotFound))
            {
                return false;
            }
            // Even when the property exists, the outcome of TryConvertFromNative decides both the
            // return value and the final content of result.
            return AndroidTypeConversion.TryConvertFromNative<T>(rawValue, ref result);
        }

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the per-class member table to the base class, so its JNI helpers resolve against
        /// this Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the binding runtime which Java class and managed type
        /// this peer belongs to when it dispatches calls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type registered in _members, paired with ThresholdClass above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor used by the runtime to wrap an existing Java reference. transfer
        /// says whether this peer takes over that reference.
        /// </summary>
        internal BarcodeSelectionSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        internal unsafe BarcodeSelectionSettings()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the peer is already bound to a Java object, so creating a
            // second one would orphan it. The same guard opens every creating constructor in this
            // file.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "()V";
            // StartCreateInstance returns a local reference to the new Java object. SetHandle
            // adopts it before FinishCreateInstance completes construction, and this order has to
            // stay.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings;)V", "")]
        internal unsafe BarcodeSelectionSettings(NativeBarcodeSelectionSettings impl)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings;)V";
            try
            {
                // Wraps an existing native settings object. A null impl is sent as a null Java
                // reference rather than rejected, and stackalloc keeps the one-argument JNI buffer
                // on the stack.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(impl == null ? IntPtr.Zero : impl.Handle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // KeepAlive keeps impl reachable until the Java constructor has returned, so its
                // handle cannot be released while the call still uses it.
                GC.KeepAlive(impl);
            }
        }

        [Register(".ctor", "(Ljava/util/Set;)V", "")]
        internal unsafe BarcodeSelectionSettings(ICollection<CapturePresetInternal> capturePresets)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "(Ljava/util/Set;)V";
            // Builds a temporary Java set from the presets. The handle is a JNI local reference
            // owned by this constructor, so finally deletes it once the call is over, whether or
            // not the call throws.
            IntPtr nativePresets = JavaSet<CapturePresetInternal>.ToLocalJniHandle(capturePresets);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePresets);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePresets);
                GC.KeepAlive(capturePresets);
            }
        }

        /// <summary>
        /// Direct binding of the Java getter and setter. The public CodeDuplicateFilter converts to
        /// and from TimeSpan around it.
        /// </summary>
        internal unsafe TimeInterval CodeDuplicateFilterInternal
        {
            [Register("getCodeDuplicateFilter", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get
            {
                // A nonvirtual call invokes this Java class's own method. GetObject adopts the
                // returned local reference and wraps it in a managed peer.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getCodeDuplicateFilter.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null);
                return GetObject<TimeInterval>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCodeDuplicateFilter", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value is forwarded as a null Java reference; nothing here rejects it.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                        "setCodeDuplicateFilter.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Wraps the Java set from the returned local reference through JavaSet. The property has
        /// no setter, so changes go through EnableSymbologies or EnableSymbology.
        /// </summary>
        public unsafe ICollection<Symbology> EnabledSymbologies
        {
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "getEnabledSymbologies.()Ljava/util/Set;", this, null);
                return JavaSet<Symbology>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Both factory methods assign a tap selection through this setter. The getter asks
        /// GetObject for the interface type, so the returned peer depends on the Java object it
        /// receives.
        /// </summary>
        public unsafe IBarcodeSelectionType SelectionType
        {
            [Register("getSelectionType", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getSelectionType.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType;", this, null);
                return GetObject<IBarcodeSelectionType>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSelectionType", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The interface value is cast through object to Java.Lang.Object to reach its
                    // JNI handle. Any assigned implementation must therefore derive from
                    // Java.Lang.Object, or the cast throws InvalidCastException.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)(object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                        "setSelectionType.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The three boolean flags share one pattern: a boolean JNI call to read and a void call
        /// with one boolean argument to write. Nothing is cached on the managed side, so each read
        /// returns the Java object's current state.
        /// </summary>
        public unsafe bool SingleBarcodeAutoDetection
        {
            [Register("getSingleBarcodeAutoDetection", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("getSingleBarcodeAutoDetection.()Z", this, null);
            }
            [Register("setSingleBarcodeAutoDetection", "(Z)V", "")]
            set
            {
                // A boolean argument needs no KeepAlive and no reference cleanup, which is why
                // these setters have no try/finally.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setSingleBarcodeAutoDetection.(Z)V", this, args);
            }
        }

        public unsafe bool SwipeGesturesEnabled
        {
            [Register("getSwipeGesturesEnabled", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("getSwipeGesturesEnabled.()Z", this, null);
            }
            [Register("setSwipeGesturesEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setSwipeGesturesEnabled.(Z)V", this, args);
            }
        }

        public unsafe bool TapGestureForSelectionEnabled
        {
            [Register("getTapGestureForSelectionEnabled", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("getTapGestureForSelectionEnabled.()Z", this, null);
            }
            [Register("setTapGestureForSelectionEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setTapGestureForSelectionEnabled.(Z)V", this, args);
            }
        }

        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // Converts the symbologies into a temporary Java set. Its local reference is freed in
            // finally once the call returns or throws.
            IntPtr nativeSymbologies = JavaSet<Symbology>.ToLocalJniHandle(symbologies);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeSymbologies);
                _members.InstanceMethods.InvokeAbstractVoidMethod("enableSymbologies.(Ljava/util/Set;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSymbologies);
                GC.KeepAlive(symbologies);
            }
        }

        /// <summary>
        /// A null symbology is sent as a null Java reference. enabled is the second argument,
        /// matching the "(...;Z)V" signature order.
        /// </summary>
        [Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbology(Symbology symbology, bool enabled)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
                args[1] = new JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, args);
            }
            finally
            {
                GC.KeepAlive(symbology);
            }
        }

        /// <summary>
        /// Serves GetProperty, GetProperty&lt;T&gt; and TryGetProperty. It returns the raw Java
        /// object and leaves the -1 marker for those callers to interpret.
        /// </summary>
        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        internal unsafe Java.Lang.Object GetValue(string key)
        {
            // The key becomes a Java string through a local reference that must be deleted after
            // the call. The finally block does this even if the Java method throws.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, args);
                // GetObject adopts the returned local reference. A null Java result becomes a null
                // managed object, which the callers check for.
                return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Forwards to Java and wraps the result as SymbologySettings. A null symbology is passed
        /// through as a null reference.
        /// </summary>
        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;",
                    this, args);
                return GetObject<SymbologySettings>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(symbology);
            }
        }

        /// <summary>
        /// Called by SetProperty after the value has been converted to a Java object. The name
        /// becomes a temporary Java string that is deleted in finally.
        /// </summary>
        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        internal unsafe void SetValue(string name, Java.Lang.Object value)
        {
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                // Keeps the converted value reachable until the Java call has finished using its
                // handle.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Binds the Kotlin companion object of the Java class, whose instance method FromJson acts
        /// as a static-style factory.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            private static readonly JniPeerMembers _members =
                new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings$Companion", typeof(Companion));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The DefaultConstructorMarker parameter matches the synthetic constructor signature
            /// that Kotlin generates. It is forwarded as given, and null is sent as a null
            /// reference.
            /// </summary>
            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                {
                    return;
                }

                const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                    JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    GC.KeepAlive(_constructor_marker);
                }
            }

            [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;", "")]
            public unsafe BarcodeSelectionSettings FromJson(string jsonData)
            {
                // The JSON text goes over as a temporary Java string that is deleted in finally.
                // The returned reference is wrapped as a BarcodeSelectionSettings peer through
                // GetObject.
                IntPtr nativeJson = JNIEnv.NewString(jsonData);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeJson);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                        "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;",
                        this, args);
                    return GetObject<BarcodeSelectionSettings>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeJson);
                }
            }
        }
    }
}
