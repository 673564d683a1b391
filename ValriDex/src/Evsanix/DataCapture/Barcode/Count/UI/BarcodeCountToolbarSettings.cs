/*
 * Wraps a Java settings object that holds the label texts and content descriptions for the audio,
 * vibration, strap mode and color scheme toolbar buttons. Unlike the other wrappers in this group
 * it has a public constructor, which creates a fresh Java instance. After that, every property is
 * a thin pass-through to a Java getter or setter. All twelve properties share one string getter
 * helper and one string setter helper, so they differ only in their name-plus-signature strings.
 * BarcodeCountView.SetToolbarSettings accepts this object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// The texts and content descriptions of the count view's toolbar buttons.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountToolbarSettings : Java.Lang.Object
    {
        /// <summary>
        /// Every property signature below resolves against this class path, so a misspelled getter
        /// or setter name surfaces only when that property is first used.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings", typeof(BarcodeCountToolbarSettings));

        /// <summary>
        /// Creates a new Java instance through the Java class's parameterless constructor, which
        /// matches the "()V" signature used in both create calls.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe BarcodeCountToolbarSettings()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves the handle empty. A nonzero handle here means a Java peer is
            // already bound to this wrapper, so creation is skipped and no second Java object is
            // made.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // StartCreateInstance yields a reference to a new Java object for this wrapper's type.
            // SetHandle makes the wrapper its owner before FinishCreateInstance completes the Java
            // constructor call, so the peer is already bound while that constructor runs.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Each of the four buttons has an on text, an off text and a content description. All
        /// twelve are plain strings, passed unchanged in both directions.
        /// </summary>
        public string AudioOnButtonText
        {
            [Register("getAudioOnButtonText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getAudioOnButtonText.()Ljava/lang/String;");
            [Register("setAudioOnButtonText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setAudioOnButtonText.(Ljava/lang/String;)V", value);
        }

        public string AudioOffButtonText
        {
            [Register("getAudioOffButtonText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getAudioOffButtonText.()Ljava/lang/String;");
            [Register("setAudioOffButtonText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setAudioOffButtonText.(Ljava/lang/String;)V", value);
        }

        public string AudioButtonContentDescription
        {
            [Register("getAudioButtonContentDescription", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getAudioButtonContentDescription.()Ljava/lang/String;");
            [Register("setAudioButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setAudioButtonContentDescription.(Ljava/lang/String;)V", value);
        }

        /// <summary>
        /// The vibration, strap mode and color scheme groups below use the same three-string
        /// pattern as audio.
        /// </summary>
        public string VibrationOnButtonText
        {
            [Register("getVibrationOnButtonText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getVibrationOnButtonText.()Ljava/lang/String;");
            [Register("setVibrationOnButtonText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setVibrationOnButtonText.(Ljava/lang/String;)V", value);
        }

        public string VibrationOffButtonText
        {
            [Register("getVibrationOffButtonText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getVibrationOffButtonText.()Ljava/lang/String;");
            [Register("setVibrationOffButtonText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setVibrationOffButtonText.(Ljava/lang/String;)V", value);
        }

        public string VibrationButtonContentDescription
        {
            [Register("getVibrationButtonContentDescription", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getVibrationButtonContentDescription.()Ljava/lang/String;");
            [Register("setVibrationButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setVibrationButtonContentDescription.(Ljava/lang/String;)V", value);
        }

        public string StrapModeOnButtonText
        {
            [Register("getStrapModeOnButtonText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getStrapModeOnButtonText.()Ljava/lang/String;");
            [Register("setStrapModeOnButtonText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setStrapModeOnButtonText.(Ljava/lang/String;)V", value);
        }

        public string StrapModeOffButtonText
        {
            [Register("getStrapModeOffButtonText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getStrapModeOffButtonText.()Ljava/lang/String;");
            [Register("setStrapModeOffButtonText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setStrapModeOffButtonText.(Ljava/lang/String;)V", value);
        }

        public string StrapModeButtonContentDescription
        {
            [Register("getStrapModeButtonContentDescription", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getStrapModeButtonContentDescription.()Ljava/lang/String;");
            [Register("setStrapModeButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setStrapModeButtonContentDescription.(Ljava/lang/String;)V", value);
        }

        public string ColorSchemeOnButtonText
        {
            [Register("getColorSchemeOnButtonText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getColorSchemeOnButtonText.()Ljava/lang/String;");
            [Register("setColorSchemeOnButtonText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setColorSchemeOnButtonText.(Ljava/lang/String;)V", value);
        }

        public string ColorSchemeOffButtonText
        {
            [Register("getColorSchemeOffButtonText", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getColorSchemeOffButtonText.()Ljava/lang/String;");
            [Register("setColorSchemeOffButtonText", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setColorSchemeOffButtonText.(Ljava/lang/String;)V", value);
        }

        public string ColorSchemeButtonContentDescription
        {
            [Register("getColorSchemeButtonContentDescription", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getColorSchemeButtonContentDescription.()Ljava/lang/String;");
            [Register("setColorSchemeButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set => InvokeStringSetter("setColorSchemeButtonContentDescription.(Ljava/lang/String;)V", value);
        }

        /// <summary>
        /// The Java getter returns a local reference to a Java string. GetString converts it to a
        /// managed string and, because of TransferLocalRef, also releases that reference.
        /// </summary>
        private unsafe string InvokeStringGetter(string signature)
        {
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private unsafe void InvokeStringSetter(string signature, string value)
        {
            // The managed value becomes a new Java string local reference before the try, so the
            // finally block always has a reference to delete.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // The nonvirtual call runs the setter that the signature names on this object's
                // Java class.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Runs even if the Java setter throws, so every setter call releases the string it
                // made.
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// These overrides report the bound Java class and managed type, which the binding runtime
        /// uses when dispatching calls for this wrapper.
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
        /// The binding runtime uses this to wrap a Java settings object it already has, separate
        /// from the public constructor that creates a new one.
        /// </summary>
        internal BarcodeCountToolbarSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
