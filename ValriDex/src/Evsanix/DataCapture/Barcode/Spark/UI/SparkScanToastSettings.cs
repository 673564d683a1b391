/*
 * Wraps the Java toast settings object so managed code can switch toasts on, choose their
 * background and text colours, and set the text shown for each scanner event. Every property
 * forwards straight to a Java getter or setter through the shared member table, and nothing is
 * cached on the managed side, so each read asks Java again. Colours pass through InvokeColorGetter
 * and InvokeColorSetter, which map between int? and java.lang.Integer. Messages pass through
 * InvokeStringGetter and InvokeStringSetter, which convert and free Java strings. The public
 * constructor makes a new Java object, and the internal one wraps one that already exists.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// Whether the SparkScan view shows toasts, their colours and the text of each one.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings", DoNotGenerateAcw = true)]
    public sealed class SparkScanToastSettings : Java.Lang.Object
    {
        /// <summary>
        /// Each key is the Java member name, a dot, then the JNI signature, as in
        /// "getToastEnabled.()Z". A key that does not match the Java class fails only when that
        /// member is first called.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings", typeof(SparkScanToastSettings));

        /// <summary>
        /// The base call starts this peer with no handle, and the body then creates the Java object
        /// through its no-argument constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe SparkScanToastSettings()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already present means a Java object is bound to this peer, so no
            // second one is made.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "()V";
            // These three steps must run in this order. The new local reference is first handed to
            // this peer, which takes ownership of it, and only then is Java construction completed
            // against this.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        public unsafe bool ToastEnabled
        {
            [Register("getToastEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getToastEnabled.()Z", this, null);
            [Register("setToastEnabled", "(Z)V", "")]
            set
            {
                // A one-slot argument array on the stack carries the bool as a JNI boolean; no JNI
                // reference is created for a primitive.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setToastEnabled.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// The colours are java.lang.Integer on the Java side; null means the view's own colour.
        /// </summary>
        public int? ToastBackgroundColor
        {
            [Register("getToastBackgroundColor", "()Ljava/lang/Integer;", "")]
            get => InvokeColorGetter("getToastBackgroundColor.()Ljava/lang/Integer;");
            // Setting null sends a Java null Integer, and setting 5 boxes a new Integer(5) for the
            // call.
            [Register("setToastBackgroundColor", "(Ljava/lang/Integer;)V", "")]
            set => InvokeColorSetter("setToastBackgroundColor.(Ljava/lang/Integer;)V", value);
        }

        /// <summary>
        /// Uses the same int? to Integer mapping as ToastBackgroundColor, null included.
        /// </summary>
        public int? ToastTextColor
        {
            [Register("getToastTextColor", "()Ljava/lang/Integer;", "")]
            get => InvokeColorGetter("getToastTextColor.()Ljava/lang/Integer;");
            [Register("setToastTextColor", "(Ljava/lang/Integer;)V", "")]
            set => InvokeColorSetter("setToastTextColor.(Ljava/lang/Integer;)V", value);
        }

        /// <summary>
        /// Each message property reads and writes one Java String through the string helpers; a
        /// Java null comes back as null.
        /// </summary>
        public string TargetModeEnabledMessage
        {
            [Register("getTargetModeEnabledMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getTargetModeEnabledMessage.()Ljava/lang/String;");
            [Register("setTargetModeEnabledMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setTargetModeEnabledMessage.(Ljava/lang/String;)V", value);
        }

        public string TargetModeDisabledMessage
        {
            [Register("getTargetModeDisabledMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getTargetModeDisabledMessage.()Ljava/lang/String;");
            [Register("setTargetModeDisabledMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setTargetModeDisabledMessage.(Ljava/lang/String;)V", value);
        }

        public string ContinuousModeEnabledMessage
        {
            [Register("getContinuousModeEnabledMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getContinuousModeEnabledMessage.()Ljava/lang/String;");
            [Register("setContinuousModeEnabledMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setContinuousModeEnabledMessage.(Ljava/lang/String;)V", value);
        }

        public string ContinuousModeDisabledMessage
        {
            [Register("getContinuousModeDisabledMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getContinuousModeDisabledMessage.()Ljava/lang/String;");
            [Register("setContinuousModeDisabledMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setContinuousModeDisabledMessage.(Ljava/lang/String;)V", value);
        }

        public string CameraTimeoutMessage
        {
            [Register("getCameraTimeoutMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getCameraTimeoutMessage.()Ljava/lang/String;");
            [Register("setCameraTimeoutMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setCameraTimeoutMessage.(Ljava/lang/String;)V", value);
        }

        public string ZoomedInMessage
        {
            [Register("getZoomedInMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getZoomedInMessage.()Ljava/lang/String;");
            [Register("setZoomedInMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setZoomedInMessage.(Ljava/lang/String;)V", value);
        }

        public string ZoomedOutMessage
        {
            [Register("getZoomedOutMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getZoomedOutMessage.()Ljava/lang/String;");
            [Register("setZoomedOutMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setZoomedOutMessage.(Ljava/lang/String;)V", value);
        }

        public string TorchEnabledMessage
        {
            [Register("getTorchEnabledMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getTorchEnabledMessage.()Ljava/lang/String;");
            [Register("setTorchEnabledMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setTorchEnabledMessage.(Ljava/lang/String;)V", value);
        }

        public string TorchDisabledMessage
        {
            [Register("getTorchDisabledMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getTorchDisabledMessage.()Ljava/lang/String;");
            [Register("setTorchDisabledMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setTorchDisabledMessage.(Ljava/lang/String;)V", value);
        }

        public string UserFacingCameraEnabledMessage
        {
            [Register("getUserFacingCameraEnabledMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getUserFacingCameraEnabledMessage.()Ljava/lang/String;");
            [Register("setUserFacingCameraEnabledMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setUserFacingCameraEnabledMessage.(Ljava/lang/String;)V", value);
        }

        public string WorldFacingCameraEnabledMessage
        {
            [Register("getWorldFacingCameraEnabledMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getWorldFacingCameraEnabledMessage.()Ljava/lang/String;");
            [Register("setWorldFacingCameraEnabledMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setWorldFacingCameraEnabledMessage.(Ljava/lang/String;)V", value);
        }

        public string ScanPausedMessage
        {
            [Register("getScanPausedMessage", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getScanPausedMessage.()Ljava/lang/String;");
            [Register("setScanPausedMessage", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setScanPausedMessage.(Ljava/lang/String;)V", value);
        }

        /// <summary>
        /// Calls the Integer-returning getter, wraps the returned local reference, which
        /// TransferLocalRef frees, and unboxes it with IntValue. A Java null gives a zero handle,
        /// GetObject returns null, and ?. turns that into a null int?.
        /// </summary>
        private unsafe int? InvokeColorGetter(string signature)
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<Java.Lang.Integer>(result.Handle, JniHandleOwnership.TransferLocalRef)?.IntValue();
        }

        private unsafe void InvokeColorSetter(string signature, int? value)
        {
            // A new Java Integer is made on each call. Null maps to IntPtr.Zero, so Java receives
            // null.
            Java.Lang.Integer color = value == null ? null : new Java.Lang.Integer(value.Value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(color == null ? IntPtr.Zero : color.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Keeps the Integer peer reachable until the JNI call returns, so its handle is
                // not released while Java may still be reading it.
                GC.KeepAlive(color);
            }
        }

        /// <summary>
        /// Copies the returned Java String into a .NET string; TransferLocalRef deletes the local
        /// reference once the copy is made.
        /// </summary>
        private unsafe string InvokeStringGetter(string signature)
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private unsafe void InvokeStringSetter(string signature, string value)
        {
            // Creates a Java String from value as a local reference. Nothing else owns that
            // reference, so it must be freed below.
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Runs even when the call throws, so repeated failed sets do not pile up local
                // references.
                JNIEnv.DeleteLocalRef(nativeValue);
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
        /// Wraps a Java object that already exists, as GetObject does when a getter returns one.
        /// The transfer value says who owns the reference.
        /// </summary>
        internal SparkScanToastSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
