/*
 * Makes the Java aimer selection type usable from C#, and unlike the enum wrappers it can be
 * created from C#. Each Create method calls an internal constructor that starts a Java instance
 * with StartCreateInstance, binds its handle with SetHandle and then runs the Java constructor
 * with FinishCreateInstance. The strategy and behaviour properties read and write through a getter
 * helper and a setter helper. A third internal constructor wraps a handle that Java already owns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelection", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionAimerSelection : Java.Lang.Object, IBarcodeSelectionType
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelection", typeof(BarcodeSelectionAimerSelection));

        /// <summary>
        /// A new aimer selection made by the Java no-argument constructor.
        /// </summary>
        public static BarcodeSelectionAimerSelection Create() => new BarcodeSelectionAimerSelection();

        /// <summary>
        /// A new aimer selection with the given behaviour, made by the Java constructor that takes it.
        /// </summary>
        public static BarcodeSelectionAimerSelection Create(BarcodeSelectionAimerBehavior aimerBehavior) =>
            new BarcodeSelectionAimerSelection(aimerBehavior);

        /// <summary>
        /// The base call binds no Java object yet: zero handle and DoNotTransfer.
        /// </summary>
        [Register(".ctor", "()V", "")]
        internal unsafe BarcodeSelectionAimerSelection()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if a handle is already set, so only one Java object is ever bound to
            // this wrapper.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "()V";
            // SetHandle binds the new reference before FinishCreateInstance runs the Java
            // constructor, so the wrapper already owns the object during that call; the same
            // signature string is used for both steps.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", "")]
        internal unsafe BarcodeSelectionAimerSelection(BarcodeSelectionAimerBehavior aimerBehavior)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null behaviour is sent as a zero handle, so Java receives null.
                __args[0] = new JniArgumentValue(aimerBehavior == null ? IntPtr.Zero : aimerBehavior.Handle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), __args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, __args);
            }
            finally
            {
                // Keeps the behaviour's handle valid through both creation steps.
                GC.KeepAlive(aimerBehavior);
            }
        }

        /// <summary>
        /// Interface types meet the class constraint of InvokeObjectGetter, so the strategy is
        /// wrapped like any other object.
        /// </summary>
        public IBarcodeSelectionStrategy SelectionStrategy
        {
            [Register("getSelectionStrategy", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;", "")]
            get => InvokeObjectGetter<IBarcodeSelectionStrategy>("getSelectionStrategy.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;");
            [Register("setSelectionStrategy", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;)V", "")]
            set => InvokeObjectSetter("setSelectionStrategy.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;)V", value);
        }

        /// <summary>
        /// Changing this after construction has the same effect on the Java object as passing a
        /// behaviour to Create.
        /// </summary>
        public BarcodeSelectionAimerBehavior AimerBehavior
        {
            [Register("getAimerBehavior", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;", "")]
            get => InvokeObjectGetter<BarcodeSelectionAimerBehavior>("getAimerBehavior.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;");
            [Register("setAimerBehavior", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", "")]
            set => InvokeObjectSetter("setAimerBehavior.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", value);
        }

        /// <summary>
        /// The wrapper takes over the returned local reference.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// A null value becomes a zero handle, and the value is kept alive until the call returns.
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
        /// Wraps an existing Java reference and makes no new Java object, unlike the other two
        /// constructors.
        /// </summary>
        internal BarcodeSelectionAimerSelection(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
