using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// The defaults the Java SparkScan view starts from.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults", DoNotGenerateAcw = true)]
    public sealed class SparkScanViewDefaults : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults", typeof(SparkScanViewDefaults));

        public static unsafe Brush DefaultBrush
        {
            [Register("getDefaultBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => GetObject<Brush>(_members.StaticMethods.InvokeObjectMethod("getDefaultBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", null).Handle, JniHandleOwnership.TransferLocalRef);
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

        internal SparkScanViewDefaults(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
