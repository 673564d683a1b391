/*
 * Wraps the Java TapToFocus gesture so it can be used wherever an IFocusGesture is expected.
 * Instances come only from Create, which calls the Java static factory. The protected constructor
 * lets the runtime wrap an existing Java object. The shared peer-member table, keyed by the Java
 * class name, serves both the factory call and the overrides that name the Java class behind this
 * type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gesture
{
    /// <summary>
    /// A tap on the view focuses the camera on the tapped point.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/gesture/TapToFocus", DoNotGenerateAcw = true)]
    public class TapToFocus : Java.Lang.Object, IFocusGesture
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/gesture/TapToFocus", typeof(TapToFocus));

        [Register("create", "()Lcom/evsanix/datacapture/core/ui/gesture/TapToFocus;", "")]
        public static unsafe TapToFocus Create()
        {
            // Calls the Java static factory with no arguments. GetObject then takes over the
            // returned local reference and either reuses an existing managed wrapper for that Java
            // object or creates one.
            var __rm = _members.StaticMethods.InvokeObjectMethod("create.()Lcom/evsanix/datacapture/core/ui/gesture/TapToFocus;", null);
            return GetObject<TapToFocus>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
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

        protected TapToFocus(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
