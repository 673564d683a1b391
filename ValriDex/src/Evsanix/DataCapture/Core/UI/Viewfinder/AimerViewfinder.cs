/*
 * Wraps a Java aimer viewfinder and lets managed code read and change its two colours. Instances
 * come from the static Create factory, which calls a Java static method and wraps the returned
 * reference, because there is no public constructor. Each colour property reads through a
 * nonvirtual Java getter and writes through InvokeInt32Setter. _viewfinderImpl satisfies
 * IViewfinder by fetching the native viewfinder object through InvokeObjectGetter.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    /// <summary>
    /// A frame with a dot in its centre that the user aims at a code; the colours are ARGB ints.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/viewfinder/AimerViewfinder", DoNotGenerateAcw = true)]
    public class AimerViewfinder : Java.Lang.Object, IViewfinder
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/AimerViewfinder", typeof(AimerViewfinder));

        [Register("create", "()Lcom/evsanix/datacapture/core/ui/viewfinder/AimerViewfinder;", "")]
        public static unsafe AimerViewfinder Create()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod("create.()Lcom/evsanix/datacapture/core/ui/viewfinder/AimerViewfinder;", null);
            // TransferLocalRef hands the local reference to the wrapper, so the raw handle in __rm
            // must not be used after this line.
            return GetObject<AimerViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Every read and every write of this property and DotColor is a JNI call on the live Java
        /// object; the managed side keeps no copy.
        /// </summary>
        public unsafe int FrameColor
        {
            [Register("getFrameColor", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getFrameColor.()I", this, null);
            [Register("setFrameColor", "(I)V", "")]
            set => InvokeInt32Setter("setFrameColor.(I)V", value);
        }

        public unsafe int DotColor
        {
            [Register("getDotColor", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getDotColor.()I", this, null);
            [Register("setDotColor", "(I)V", "")]
            set => InvokeInt32Setter("setDotColor.(I)V", value);
        }

        [Register("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
        public NativeViewfinder _viewfinderImpl()
        {
            // Each call asks Java again and wraps whatever comes back; a null result gives null.
            return InvokeObjectGetter<NativeViewfinder>("_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;");
        }

        /// <summary>
        /// The call is nonvirtual, so the method of this Java class runs even if the Java object
        /// belongs to a subclass that overrides it.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// A single int needs only one stack slot, and the buffer only has to last for this
        /// synchronous call.
        /// </summary>
        private unsafe void InvokeInt32Setter(string signature, int value)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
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

        protected AimerViewfinder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
