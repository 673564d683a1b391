/*
 * Android binding for a Java highlight-settings class, exposing its static create factory to
 * managed code. Create puts the brush's handle into one JNI argument, calls the Java method
 * through the cached peer members, and wraps the returned reference as a managed peer. The
 * overrides and the internal constructor let the runtime map this type to its Java class and wrap
 * Java instances it already has.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    /// <summary>
    /// Highlights filtered codes with a brush.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush", DoNotGenerateAcw = true)]
    public sealed class BarcodeFilterHighlightSettingsBrush : BarcodeFilterHighlightSettings
    {
        /// <summary>
        /// The cached lookup for the Java class; Create and all three overrides read from it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush", typeof(BarcodeFilterHighlightSettingsBrush));

        [Register("create", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush;", "")]
        public static unsafe BarcodeFilterHighlightSettingsBrush Create(Brush brush)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null brush goes to Java as a null reference (IntPtr.Zero).
                __args[0] = new JniArgumentValue(brush == null ? IntPtr.Zero : brush.Handle);
                // The key is the method name plus its JNI signature, and it must match the Java
                // method exactly.
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "create.(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush;", __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is not
                // released separately here.
                return GetObject<BarcodeFilterHighlightSettingsBrush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the managed brush reachable until the Java call has returned, so that its
                // handle stays valid during the call.
                GC.KeepAlive(brush);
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
        /// The runtime uses this to wrap an existing Java handle; transfer tells it who owns that
        /// handle.
        /// </summary>
        internal BarcodeFilterHighlightSettingsBrush(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
