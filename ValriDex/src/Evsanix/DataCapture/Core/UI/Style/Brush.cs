/*
 * Wraps a Java brush that holds a fill colour, a stroke colour and a stroke width. The constructor
 * copies the three values into a stack buffer and creates the Java object in two JNI steps. This
 * binding has no setters, so after creation the values can only be read back, and a different look
 * needs a new Brush. TransparentBrush calls a Java static method each time it is read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Style
{
    /// <summary>
    /// Fill and stroke of a highlight; the colours are ARGB ints.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/style/Brush", DoNotGenerateAcw = true)]
    public class Brush : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/style/Brush", typeof(Brush));

        [Register(".ctor", "(IIF)V", "")]
        public unsafe Brush(int fillColor, int strokeColor, float strokeWidth)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(IIF)V";

            // A non-zero Handle means a Java object is already attached, so the constructor does
            // not make a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Slot order must follow the (IIF)V signature. For example, Brush(a, b, 2.5f) puts a
            // in slot 0, b in slot 1 and 2.5f as a float in slot 2.
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(fillColor);
            __args[1] = new JniArgumentValue(strokeColor);
            __args[2] = new JniArgumentValue(strokeWidth);
            // Both creation steps get the same signature and arguments. SetHandle, in between,
            // binds the new Java object to this peer and takes over its local reference.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        public static unsafe Brush TransparentBrush
        {
            [Register("getTransparentBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => GetObject<Brush>(_members.StaticMethods.InvokeObjectMethod("getTransparentBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This getter and the two below it each make a nonvirtual JNI call on every read; the
        /// managed side caches nothing.
        /// </summary>
        public unsafe int FillColor
        {
            [Register("getFillColor", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getFillColor.()I", this, null);
        }

        public unsafe int StrokeColor
        {
            [Register("getStrokeColor", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getStrokeColor.()I", this, null);
        }

        public unsafe float StrokeWidth
        {
            [Register("getStrokeWidth", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getStrokeWidth.()F", this, null);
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

        protected Brush(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
