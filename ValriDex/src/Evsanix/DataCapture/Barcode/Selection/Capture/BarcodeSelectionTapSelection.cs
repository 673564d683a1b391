/*
 * Binds the Java tap selection type, which serves as a selection type and carries a freeze
 * behaviour and a tap behaviour. Callers create it through the two static Create methods; these
 * call internal constructors that build the Java object either with or without the two behaviours.
 * The behaviour properties read and write the Java object directly through two shared helpers, so
 * the managed side keeps no copy of either setting.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelection", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionTapSelection : Java.Lang.Object, IBarcodeSelectionType
    {
        /// <summary>
        /// Maps this type to its Java class and caches the lookups for the constructors, getters
        /// and setters.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelection", typeof(BarcodeSelectionTapSelection));

        /// <summary>
        /// A new tap selection made by the Java no-argument constructor.
        /// </summary>
        public static BarcodeSelectionTapSelection Create() => new BarcodeSelectionTapSelection();

        [Register(".ctor", "()V", "")]
        internal unsafe BarcodeSelectionTapSelection()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java construction when the base constructor has already attached a handle.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "()V";
            // Java object creation is split into two steps around SetHandle, so the peer owns the
            // handle before the Java constructor finishes.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        /// <summary>
        /// A new tap selection with the given behaviours, made by the Java constructor that takes them.
        /// </summary>
        public static BarcodeSelectionTapSelection Create(BarcodeSelectionFreezeBehavior freezeBehavior, BarcodeSelectionTapBehavior tapBehavior) =>
            new BarcodeSelectionTapSelection(freezeBehavior, tapBehavior);

        [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V", "")]
        internal unsafe BarcodeSelectionTapSelection(BarcodeSelectionFreezeBehavior freezeBehavior, BarcodeSelectionTapBehavior tapBehavior)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // This must match the Java constructor exactly: two enum arguments, freeze behaviour
            // first and tap behaviour second.
            const string signature = "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null behaviour is passed as a null Java reference; how it is handled is up to
                // the Java constructor.
                __args[0] = new JniArgumentValue(freezeBehavior == null ? IntPtr.Zero : freezeBehavior.Handle);
                __args[1] = new JniArgumentValue(tapBehavior == null ? IntPtr.Zero : tapBehavior.Handle);
                // The same argument block goes to both creation steps, so the constructor receives
                // the two behaviours.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), __args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, __args);
            }
            finally
            {
                // Both enum wrappers must stay reachable until the Java constructor has run,
                // because only their raw handles were passed to it.
                GC.KeepAlive(freezeBehavior);
                GC.KeepAlive(tapBehavior);
            }
        }

        /// <summary>
        /// Each get calls the Java getter and wraps the constant it returns; each set passes the
        /// value's handle to the Java setter.
        /// </summary>
        public BarcodeSelectionFreezeBehavior FreezeBehavior
        {
            [Register("getFreezeBehavior", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;", "")]
            get => InvokeObjectGetter<BarcodeSelectionFreezeBehavior>("getFreezeBehavior.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;");
            [Register("setFreezeBehavior", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;)V", "")]
            set => InvokeObjectSetter("setFreezeBehavior.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;)V", value);
        }

        public BarcodeSelectionTapBehavior TapBehavior
        {
            [Register("getTapBehavior", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;", "")]
            get => InvokeObjectGetter<BarcodeSelectionTapBehavior>("getTapBehavior.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;");
            [Register("setTapBehavior", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V", "")]
            set => InvokeObjectSetter("setTapBehavior.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V", value);
        }

        /// <summary>
        /// Calls a Java getter that takes no arguments and wraps its result as T, taking over the
        /// local reference.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private unsafe void InvokeObjectSetter(string signature, IJavaObject value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null value becomes a null Java reference.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Keeps the value wrapper alive for the whole call, so its handle is not released
                // while Java uses it.
                GC.KeepAlive(value);
            }
        }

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
        /// Wraps an existing Java tap selection, such as one returned by a Java call.
        /// </summary>
        internal BarcodeSelectionTapSelection(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
