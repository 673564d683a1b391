/*
 * Managed view over the Java ZoomSwitchControl that lets code create it and set the four bitmaps
 * it draws: zoomed out and zoomed in, each in a plain and a pressed version. The public
 * constructor creates the Java object only while no handle exists, and the protected constructor
 * wraps an existing reference instead. Each image setter hands its Java method key to
 * InvokeBitmapArgument, which calls that setter non-virtually on this instance with the bitmap's
 * handle, or with a null handle for a null bitmap. There are no getters, and the managed side
 * keeps no copy of any image.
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
    /// A button that switches the camera between zoomed out and zoomed in.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/control/ZoomSwitchControl", DoNotGenerateAcw = true)]
    public class ZoomSwitchControl : Android.Views.View, IControl
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/control/ZoomSwitchControl", typeof(ZoomSwitchControl));

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ZoomSwitchControl(Context context)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;)V";

            // A handle that is already set means the Java object already exists, so construction
            // stops here.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // Creation is split around SetHandle. StartCreateInstance makes the Java object
                // for the runtime type, SetHandle takes ownership of the local reference it
                // returns, and FinishCreateInstance completes construction with the same argument
                // array.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the context reachable until both native calls have used its raw handle, so
                // it cannot be collected partway through.
                GC.KeepAlive(context);
            }
        }

        public Bitmap ZoomedOutImage
        {
            [Register("setZoomedOutImage", "(Landroid/graphics/Bitmap;)V", "")]
            set => InvokeBitmapArgument("setZoomedOutImage.(Landroid/graphics/Bitmap;)V", value);
        }

        public Bitmap ZoomedOutPressedImage
        {
            [Register("setZoomedOutPressedImage", "(Landroid/graphics/Bitmap;)V", "")]
            set => InvokeBitmapArgument("setZoomedOutPressedImage.(Landroid/graphics/Bitmap;)V", value);
        }

        public Bitmap ZoomedInImage
        {
            [Register("setZoomedInImage", "(Landroid/graphics/Bitmap;)V", "")]
            set => InvokeBitmapArgument("setZoomedInImage.(Landroid/graphics/Bitmap;)V", value);
        }

        public Bitmap ZoomedInPressedImage
        {
            [Register("setZoomedInPressedImage", "(Landroid/graphics/Bitmap;)V", "")]
            set => InvokeBitmapArgument("setZoomedInPressedImage.(Landroid/graphics/Bitmap;)V", value);
        }

        /// <summary>
        /// signature joins the Java method name and its JNI signature with a dot, which is the form
        /// the peer-member table uses as its lookup key. A null bitmap goes to Java as a null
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
                // Holds the bitmap alive until the Java call has returned, because only its raw
                // handle was passed.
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
        /// Wraps an existing Java object. transfer tells the base class whether this wrapper owns
        /// the reference.
        /// </summary>
        protected ZoomSwitchControl(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
