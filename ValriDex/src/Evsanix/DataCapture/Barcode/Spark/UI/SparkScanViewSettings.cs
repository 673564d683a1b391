/*
 * Wraps the Java SparkScan view settings object: timeouts, the default scanning mode, torch, hand
 * mode and camera position, sound and haptics, the hardware trigger, drag limits, zoom factors and
 * the nested toast settings. Each property maps its C# type to the Java one and calls a typed
 * helper that invokes the Java getter or setter non-virtually. Nothing is cached, so every read
 * asks Java again. TimeSpan values become TimeInterval objects and int? becomes java.lang.Integer,
 * while enum-like and object values pass as peers. The public constructor creates a new Java
 * object, and the internal one wraps an existing reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings", DoNotGenerateAcw = true)]
    public sealed class SparkScanViewSettings : Java.Lang.Object
    {
        /// <summary>
        /// Keys passed to it are "name.signature" strings. A mismatch with the Java class surfaces
        /// only when that accessor is first called.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings", typeof(SparkScanViewSettings));

        [Register(".ctor", "()V", "")]
        public unsafe SparkScanViewSettings()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is bound, so construction stops
            // here.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "()V";
            // The new object is created, handed to this peer (which owns the local reference), and
            // only then finished against this; the order must be kept.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        /// <summary>
        /// For example, setting TimeSpan.FromMilliseconds(1500) gives TotalSeconds 1.5, which is
        /// sent as TimeInterval.Seconds(1.5f).
        /// </summary>
        public TimeSpan TriggerButtonCollapseTimeout
        {
            [Register("getTriggerButtonCollapseTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get => InvokeTimeGetter("getTriggerButtonCollapseTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;");
            [Register("setTriggerButtonCollapseTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set => InvokeTimeSetter("setTriggerButtonCollapseTimeout.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", value);
        }

        /// <summary>
        /// Calls its own Java accessor pair, not the one behind InactiveStateTimeout.
        /// </summary>
        [Obsolete("Replaced by InactiveStateTimeout property")]
        public TimeSpan ContinuousCaptureTimeout
        {
            [Register("getContinuousCaptureTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get => InvokeTimeGetter("getContinuousCaptureTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;");
            [Register("setContinuousCaptureTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set => InvokeTimeSetter("setContinuousCaptureTimeout.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", value);
        }

        public TimeSpan InactiveStateTimeout
        {
            [Register("getInactiveStateTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get => InvokeTimeGetter("getInactiveStateTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;");
            [Register("setInactiveStateTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set => InvokeTimeSetter("setInactiveStateTimeout.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", value);
        }

        /// <summary>
        /// Read back as the public class of its kind; set from the native object a mode wraps.
        /// </summary>
        public ISparkScanScanningMode DefaultScanningMode
        {
            // ToNative yields the Java object the mode stands for. A null mode skips that call and
            // a Java null is passed instead.
            [Register("setDefaultScanningMode", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", "")]
            set => InvokeObjectSetter("setDefaultScanningMode.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", value?.ToNative());
        }

        public TorchState DefaultTorchState
        {
            // Enum-like values such as TorchState travel as object references; the getter wraps
            // whichever constant Java returns.
            [Register("getDefaultTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "")]
            get => InvokeObjectGetter<TorchState>("getDefaultTorchState.()Lcom/evsanix/datacapture/core/source/TorchState;");
            [Register("setDefaultTorchState", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "")]
            set => InvokeObjectSetter("setDefaultTorchState.(Lcom/evsanix/datacapture/core/source/TorchState;)V", value);
        }

        public bool SoundEnabled
        {
            [Register("getSoundEnabled", "()Z", "")]
            get => InvokeBooleanGetter("getSoundEnabled.()Z");
            [Register("setSoundEnabled", "(Z)V", "")]
            set => InvokeBooleanSetter("setSoundEnabled.(Z)V", value);
        }

        public bool HapticEnabled
        {
            [Register("getHapticEnabled", "()Z", "")]
            get => InvokeBooleanGetter("getHapticEnabled.()Z");
            [Register("setHapticEnabled", "(Z)V", "")]
            set => InvokeBooleanSetter("setHapticEnabled.(Z)V", value);
        }

        public SparkScanViewHandMode DefaultHandMode
        {
            [Register("getDefaultHandMode", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;", "")]
            get => InvokeObjectGetter<SparkScanViewHandMode>("getDefaultHandMode.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;");
            [Register("setDefaultHandMode", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;)V", "")]
            set => InvokeObjectSetter("setDefaultHandMode.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;)V", value);
        }

        public bool HoldToScanEnabled
        {
            [Register("getHoldToScanEnabled", "()Z", "")]
            get => InvokeBooleanGetter("getHoldToScanEnabled.()Z");
            [Register("setHoldToScanEnabled", "(Z)V", "")]
            set => InvokeBooleanSetter("setHoldToScanEnabled.(Z)V", value);
        }

        public bool HardwareTriggerEnabled
        {
            [Register("getHardwareTriggerEnabled", "()Z", "")]
            get => InvokeBooleanGetter("getHardwareTriggerEnabled.()Z");
            [Register("setHardwareTriggerEnabled", "(Z)V", "")]
            set => InvokeBooleanSetter("setHardwareTriggerEnabled.(Z)V", value);
        }

        /// <summary>
        /// Null (a Java null Integer) leaves the trigger key to the device.
        /// </summary>
        public int? HardwareTriggerKeyCode
        {
            // Setting 7 boxes a new Integer(7) for the call. Reading unboxes with IntValue, and a
            // Java null gives null.
            [Register("getHardwareTriggerKeyCode", "()Ljava/lang/Integer;", "")]
            get => InvokeObjectGetter<Java.Lang.Integer>("getHardwareTriggerKeyCode.()Ljava/lang/Integer;")?.IntValue();
            [Register("setHardwareTriggerKeyCode", "(Ljava/lang/Integer;)V", "")]
            set => InvokeObjectSetter("setHardwareTriggerKeyCode.(Ljava/lang/Integer;)V", value == null ? null : new Java.Lang.Integer(value.Value));
        }

        public bool IgnoreDragLimits
        {
            [Register("getIgnoreDragLimits", "()Z", "")]
            get => InvokeBooleanGetter("getIgnoreDragLimits.()Z");
            [Register("setIgnoreDragLimits", "(Z)V", "")]
            set => InvokeBooleanSetter("setIgnoreDragLimits.(Z)V", value);
        }

        /// <summary>
        /// The zoom values are plain floats, passed and returned with no conversion or range check
        /// on this side.
        /// </summary>
        public float ZoomFactorOut
        {
            [Register("getZoomFactorOut", "()F", "")]
            get => InvokeSingleGetter("getZoomFactorOut.()F");
            [Register("setZoomFactorOut", "(F)V", "")]
            set => InvokeSingleSetter("setZoomFactorOut.(F)V", value);
        }

        public float ZoomFactorIn
        {
            [Register("getZoomFactorIn", "()F", "")]
            get => InvokeSingleGetter("getZoomFactorIn.()F");
            [Register("setZoomFactorIn", "(F)V", "")]
            set => InvokeSingleSetter("setZoomFactorIn.(F)V", value);
        }

        public float TargetZoomFactorOut
        {
            [Register("getTargetZoomFactorOut", "()F", "")]
            get => InvokeSingleGetter("getTargetZoomFactorOut.()F");
            [Register("setTargetZoomFactorOut", "(F)V", "")]
            set => InvokeSingleSetter("setTargetZoomFactorOut.(F)V", value);
        }

        public float TargetZoomFactorIn
        {
            [Register("getTargetZoomFactorIn", "()F", "")]
            get => InvokeSingleGetter("getTargetZoomFactorIn.()F");
            [Register("setTargetZoomFactorIn", "(F)V", "")]
            set => InvokeSingleSetter("setTargetZoomFactorIn.(F)V", value);
        }

        /// <summary>
        /// The getter returns a peer of the object Java holds, so setting a property on it calls
        /// Java setters on that same object.
        /// </summary>
        public SparkScanToastSettings ToastSettings
        {
            [Register("getToastSettings", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;", "")]
            get => InvokeObjectGetter<SparkScanToastSettings>("getToastSettings.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;");
            [Register("setToastSettings", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;)V", "")]
            set => InvokeObjectSetter("setToastSettings.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;)V", value);
        }

        public CameraPosition DefaultCameraPosition
        {
            [Register("getDefaultCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
            get => InvokeObjectGetter<CameraPosition>("getDefaultCameraPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;");
            [Register("setDefaultCameraPosition", "(Lcom/evsanix/datacapture/core/source/CameraPosition;)V", "")]
            set => InvokeObjectSetter("setDefaultCameraPosition.(Lcom/evsanix/datacapture/core/source/CameraPosition;)V", value);
        }

        /// <summary>
        /// Timeouts cross to Java as float seconds, as SparkScanSettings.CodeDuplicateFilter does.
        /// </summary>
        private TimeSpan InvokeTimeGetter(string signature) =>
            TimeSpan.FromSeconds(InvokeObjectGetter<TimeInterval>(signature).AsSeconds());

        /// <summary>
        /// TotalSeconds is a double narrowed to float, so 90 seconds stays 90f exactly, but very
        /// long spans lose their smallest fractions.
        /// </summary>
        private void InvokeTimeSetter(string signature, TimeSpan value) =>
            InvokeObjectSetter(signature, TimeInterval.Seconds(Convert.ToSingle(value.TotalSeconds)));

        /// <summary>
        /// Used by the five switch properties: sound, haptics, hold-to-scan, hardware trigger and
        /// drag limits.
        /// </summary>
        private unsafe bool InvokeBooleanGetter(string signature)
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(signature, this, null);
        }

        private unsafe void InvokeBooleanSetter(string signature, bool value)
        {
            // The argument slot lives on the stack and is gone when the method returns; a
            // primitive needs no JNI reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
        }

        /// <summary>
        /// Used by the four zoom-factor properties.
        /// </summary>
        private unsafe float InvokeSingleGetter(string signature)
        {
            return _members.InstanceMethods.InvokeNonvirtualSingleMethod(signature, this, null);
        }

        private unsafe void InvokeSingleSetter(string signature, float value)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
        }

        /// <summary>
        /// Wraps the returned local reference as T and frees it through TransferLocalRef. A null
        /// reference yields null.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Passes value's handle, or IntPtr.Zero so Java receives null. KeepAlive holds temporaries
        /// such as a new Integer or TimeInterval until Java returns.
        /// </summary>
        private unsafe void InvokeObjectSetter(string signature, IJavaObject value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// These overrides give the base Java.Lang.Object this type's member table, Java class
        /// handle and managed type.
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
        /// Wraps a Java settings object that already exists, as GetObject does. The transfer value
        /// says who owns the reference.
        /// </summary>
        internal SparkScanViewSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
