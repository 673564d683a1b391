/*
 * Managed view over the Java TorchSwitchControl that lets code build it and set the four bitmaps
 * it shows: torch off and torch on, each in a plain and a pressed version. The public constructor
 * creates the Java object only when no handle exists yet, and the protected one wraps an existing
 * reference. Every image setter goes through InvokeBitmapArgument, which calls the named Java
 * setter non-virtually on this instance, passing the bitmap's handle or a null handle. The setters
 * have no getters, and the managed side keeps no copy of the images.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Control
{
    /// <summary>
    /// A button that switches the camera's torch on and off.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/control/TorchSwitchControl", DoNotGenerateAcw = true)]
    public class TorchSwitchControl : Android.Views.View, IControl
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/control/TorchSwitchControl", typeof(TorchSwitchControl));

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe TorchSwitchControl(Context context)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;)V";

            // If a handle is already present, the Java object exists and is not created a second
            // time.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // Creation runs in two steps around SetHandle. StartCreateInstance makes the Java
                // object for the runtime type, SetHandle takes over the returned local reference,
                // and FinishCreateInstance completes construction with the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the context alive until the native calls have used its raw handle, so the
                // collector cannot finalize it partway through.
                GC.KeepAlive(context);
            }
        }

        public Bitmap TorchOffImage
        {
            [Register("setTorchOffImage", "(Landroid/graphics/Bitmap;)V", "")]
            set => InvokeBitmapArgument("setTorchOffImage.(Landroid/graphics/Bitmap;)V", value);
        }

        public Bitmap TorchOffPressedImage
        {
            [Register("setTorchOffPressedImage", "(Landroid/graphics/Bitmap;)V", "")]
            set => InvokeBitmapArgument("setTorchOffPressedImage.(Landroid/graphics/Bitmap;)V", value);
        }

        public Bitmap TorchOnImage
        {
            [Register("setTorchOnImage", "(Landroid/graphics/Bitmap;)V", "")]
            set => InvokeBitmapArgument("setTorchOnImage.(Landroid/graphics/Bitmap;)V", value);
        }

        public Bitmap TorchOnPressedImage
        {
            [Register("setTorchOnPressedImage", "(Landroid/graphics/Bitmap;)V", "")]
            set => InvokeBitmapArgument("setTorchOnPressedImage.(Landroid/graphics/Bitmap;)V", value);
        }

        /// <summary>
        /// signature is the Java method name and its JNI signature joined by a dot, which is the
        /// key the peer-member table uses to find the method. A null bitmap is sent as a null
        /// reference.
        /// </summary>
        private unsafe void InvokeBitmapArgument(string signature, Bitmap value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                // Keeps the bitmap reachable until the Java call returns, because only its raw
                // handle crossed over.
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
        /// Wraps an existing Java object. transfer tells the base class whether this wrapper takes
        /// over the reference.
        /// </summary>
        protected TorchSwitchControl(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
