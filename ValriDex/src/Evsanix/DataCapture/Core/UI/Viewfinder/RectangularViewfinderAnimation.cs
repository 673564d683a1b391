/*
 * Wraps a Java animation object so .NET code can create it with a looping flag and read that flag
 * back. The public constructor builds the Java object and ties it to this peer. Looping asks the
 * Java side each time, through the one static member table that the overridden peer properties
 * also hand to the runtime.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    /// <summary>
    /// The animation of a rectangular viewfinder's corners; whether it loops is fixed at creation.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation", DoNotGenerateAcw = true)]
    public class RectangularViewfinderAnimation : Java.Lang.Object
    {
        /// <summary>
        /// One table for the class: it finds the Java class and its methods by name and JNI
        /// signature.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation", typeof(RectangularViewfinderAnimation));

        [Register(".ctor", "(Z)V", "")]
        public unsafe RectangularViewfinderAnimation(bool looping)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Z)V";

            // A peer that already holds a Java object, as when Java code created it first, gets no
            // second one.
            if (Handle != IntPtr.Zero)
                return;

            // The signature (Z)V takes one boolean, so one argument slot carries looping.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(looping);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            // The peer takes ownership of the local reference that StartCreateInstance returned.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Must come after SetHandle. It completes the creation begun above, with the same
            // signature and arguments.
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        public unsafe bool Looping
        {
            // A non-virtual call, so the Java class's own isLooping runs even if a Java subclass
            // overrides it.
            [Register("isLooping", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isLooping.()Z", this, null);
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
        /// Wraps an existing Java object. transfer says whether the wrapper takes over the
        /// reference.
        /// </summary>
        protected RectangularViewfinderAnimation(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
