/*
 * Wraps the Java settings object of the barcode-count mode. Typed members such as symbology
 * enablement, unique-barcode expectation, unrecognized-barcode detection, mapping and filter
 * settings each map to one JNI call. String-named properties go through SetProperty and the
 * GetProperty variants, which convert values between .NET and Java objects and turn a Java Integer
 * of -1 into "not found". The public constructor creates a fresh Java instance, and the internal
 * one wraps an existing reference. Native strings and sets made for a call are deleted in finally
 * blocks, so no call leaves a JNI local reference behind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Filter.Capture;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    [Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountSettings : Object
    {
        /// <summary>
        /// Compared against Integer results of getProperty. Any Integer equal to -1 is treated as
        /// an absent property, so a property whose stored value is -1 also reads as missing.
        /// </summary>
        private static readonly int PropertyNotFound = -1;

        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings", typeof(BarcodeCountSettings));

        /// <summary>
        /// These constants are bound to the Java static fields named in each Register attribute.
        /// </summary>
        [Register("PROPERTY_TRIGGER_AUTO_FOCUS_DELAY")]
        public const string PropertyTriggerAutoFocusDelay = "trigger_auto_focus_delay";

        [Register("PROPERTY_TRIGGER_AUTO_FOCUS_ON_SHUTTER")]
        public const string PropertyTriggerAutoFocusOnShutter = "trigger_auto_focus_on_shutter";

        [Register("PROPERTY_USE_IMU_DATA")]
        public const string PropertyUseImuData = "use_imu_data";

        [Register("TRIGGER_AUTO_FOCUS_DELAY_DEFAULT")]
        public const long TriggerAutoFocusDelayDefault = 100L;

        [Register("TRIGGER_AUTO_FOCUS_ON_SHUTTER_DEFAULT")]
        public const bool TriggerAutoFocusOnShutterDefault = true;

        [Register("USE_IMU_DATA_DEFAULT")]
        public const bool UseImuDataDefault = true;

        public void SetProperty(string name, object value)
        {
            // Both arguments are checked before conversion, so this method can't send a null value
            // to Java. The .NET value is converted to a Java object first and then handed to
            // setProperty.
            ArgumentValidation.RequireNotNull(name, nameof(name));
            ArgumentValidation.RequireNotNull(value, nameof(value));
            var nativeValue = AndroidTypeConversion.ConvertToNative(value);
            SetPropertyInternal(name, nativeValue);
        }

        public object GetProperty(string name)
        {
            ArgumentValidation.RequireNotNull(name, nameof(name));
            var result = GetPropertyInternal(name);
            // The -1 sentinel maps to null. A Java null from the lookup is also returned as null,
            // so callers can't tell the two cases apart.
            if (result is Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound)
            {
                return null;
            }

            return result;
        }

        public T GetProperty<T>(string name)
        {
            // Unlike the untyped overload, this one throws ArgumentException on both a Java null
            // and the -1 sentinel instead of returning null; any other result is converted to T.
            var result = GetPropertyInternal(name);
            if (result == null || result is Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound)
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }
            
            return AndroidTypeConversion.ConvertFromNative<T>(result);
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // Assigned first so that result holds default(T) on the null and sentinel paths that
            // return false.
            result = default;
            var untypedResult = GetPropertyInternal(name);
            if (untypedResult == null ||
                untypedResult is Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound)
            {
                return false;
            }

            // Returns the conversion's own success flag rather than true, so a found property
            // still depends on TryConvertFromNative.
            return AndroidTypeConversion.TryConvertFromNative(untypedResult, out result);
        }

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared peer-member table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hidden from the debugger and editor; the runtime uses these overrides to resolve this
        /// type's Java members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java settings object without creating a new one.
        /// </summary>
        internal BarcodeCountSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeCountSettings()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base was given a null handle. If a Java instance is already attached when this
            // body runs, no second one is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // StartCreateInstance allocates the Java object for the no-argument constructor. The
            // handle must be set on this wrapper before FinishCreateInstance runs the Java
            // constructor against it.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public unsafe bool DisableModeWhenCaptureListCompleted
        {
            [Register("getDisableModeWhenCaptureListCompleted", "()Z", "")]
            get
            {
                // InvokeAbstract calls use virtual dispatch on the Java object, unlike the
                // nonvirtual getProperty and setProperty calls further down.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(
                    "getDisableModeWhenCaptureListCompleted.()Z", this, null);
            }
            [Register("setDisableModeWhenCaptureListCompleted", "(Z)V", "")]
            set
            {
                // One boolean argument fills the single (Z)V slot; the same pattern repeats in
                // each setter below.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "setDisableModeWhenCaptureListCompleted.(Z)V", this, args);
            }
        }

        public unsafe bool EnableUnrecognizedBarcodeDetection
        {
            [Register("getEnableUnrecognizedBarcodeDetection", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(
                    "getEnableUnrecognizedBarcodeDetection.()Z", this, null);
            }
            [Register("setEnableUnrecognizedBarcodeDetection", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "setEnableUnrecognizedBarcodeDetection.(Z)V", this, args);
            }
        }

        public unsafe ICollection<Symbology> EnabledSymbologies
        {
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "getEnabledSymbologies.()Ljava/util/Set;", this, null);
                // The returned set wraps the local reference it receives through TransferLocalRef.
                return JavaSet<Symbology>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool ExpectsOnlyUniqueBarcodes
        {
            [Register("getExpectsOnlyUniqueBarcodes", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(
                    "getExpectsOnlyUniqueBarcodes.()Z", this, null);
            }
            [Register("setExpectsOnlyUniqueBarcodes", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "setExpectsOnlyUniqueBarcodes.(Z)V", this, args);
            }
        }

        public unsafe BarcodeFilterSettings FilterSettings
        {
            [Register("getFilterSettings", "()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "getFilterSettings.()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;", this, null);
                // The wrapper takes ownership of the returned local reference.
                return GetObject<BarcodeFilterSettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool MappingEnabled
        {
            [Register("getMappingEnabled", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("getMappingEnabled.()Z", this, null);
            }
            [Register("setMappingEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setMappingEnabled.(Z)V", this, args);
            }
        }

        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // Builds a Java Set local reference from the collection. The finally block deletes it
            // even if the call throws, and KeepAlive keeps symbologies reachable until the native
            // call has returned.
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

        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        internal unsafe Object GetPropertyInternal(string name)
        {
            // The Java string for the name is a local reference that the finally block frees
            // whatever the call's outcome.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, args);
                // The result may be the Integer -1 sentinel; this method passes it on unchanged
                // and leaves its meaning to the public getters.
                return GetObject<Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null symbology is sent as a Java null reference; otherwise the cast to Object
                // reaches the handle of its Java peer.
                args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : ((Object)symbology).Handle);
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;",
                    this, args);
                return GetObject<SymbologySettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the symbology wrapper, and with it its handle, reachable until the native
                // call has returned.
                GC.KeepAlive(symbology);
            }
        }

        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        internal unsafe void SetPropertyInternal(string name, Object value)
        {
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeName);
                // A null value is sent as a Java null reference; the argument order matches the
                // (String, Object) signature.
                args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                // The name string is freed, and value is kept alive, until after the Java call
                // completes, whether or not it throws.
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Exposed as EnableSymbology but bound to the Java setSymbologyEnabled, which receives the
        /// enabled flag as its boolean argument.
        /// </summary>
        [Register("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbology(Symbology symbology, bool enabled)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null symbology becomes a Java null reference, as in GetSymbologySettings.
                args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : ((Object)symbology).Handle);
                args[1] = new JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "setSymbologyEnabled.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, args);
            }
            finally
            {
                GC.KeepAlive(symbology);
            }
        }
    }
}
