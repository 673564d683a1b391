/*
 * Makes the abstract Java highlight settings for filtered barcodes usable from C#. Both getters
 * call the Java methods through InvokeAbstractObjectMethod, so the implementation in the Java
 * object's real class decides the result, and the returned local reference is wrapped and owned by
 * the new C# object. Settings are never built here; subclasses wrap Java handles through the
 * protected constructor.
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
    /// How filtered codes are highlighted; BarcodeFilterHighlightSettingsBrush is the kind made
    /// from a brush, and BarcodeFilterHighlightSettingsInvoker wraps one Java hands back.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings", DoNotGenerateAcw = true)]
    public abstract class BarcodeFilterHighlightSettings : Java.Lang.Object
    {
        /// <summary>
        /// Keyed by the abstract Java class, so every subclass resolves these two getters through
        /// this one table.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings", typeof(BarcodeFilterHighlightSettings));

        /// <summary>
        /// Null when the settings highlight without a brush.
        /// </summary>
        public unsafe Brush Brush
        {
            // Abstract dispatch means Java picks the override for the object's real class, not
            // this base class.
            [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => GetObject<Brush>(_members.InstanceMethods.InvokeAbstractObjectMethod(
                "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe BarcodeFilterHighlightType HighlightType
        {
            // The returned value is one of the BarcodeFilterHighlightType constants, such as
            // Brush.
            [Register("getHighlightType", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;", "")]
            get => GetObject<BarcodeFilterHighlightType>(_members.InstanceMethods.InvokeAbstractObjectMethod(
                "getHighlightType.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Protected, so only subclasses can wrap a Java handle; transfer decides whether ownership
        /// of that reference moves to the wrapper.
        /// </summary>
        protected BarcodeFilterHighlightSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
