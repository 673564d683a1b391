/*
 * Wraps the Java SwipeToZoom gesture so it can be used wherever an IZoomGesture is expected.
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
    /// A swipe on the view zooms the camera in or out.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/gesture/SwipeToZoom", DoNotGenerateAcw = true)]
    public class SwipeToZoom : Java.Lang.Object, IZoomGesture
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/gesture/SwipeToZoom", typeof(SwipeToZoom));

        [Register("create", "()Lcom/evsanix/datacapture/core/ui/gesture/SwipeToZoom;", "")]
        public static unsafe SwipeToZoom Create()
        {
            // Calls the Java static factory with no arguments. The local reference it returns
            // passes to GetObject, which reuses an existing managed wrapper for the same Java
            // object or builds a new one.
            var __rm = _members.StaticMethods.InvokeObjectMethod("create.()Lcom/evsanix/datacapture/core/ui/gesture/SwipeToZoom;", null);
            return GetObject<SwipeToZoom>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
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

        protected SwipeToZoom(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
