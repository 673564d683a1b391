using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    /// <summary>
    /// Wraps highlight settings that Java hands back, whatever their kind.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFilterHighlightSettingsInvoker : BarcodeFilterHighlightSettings
    {
        public BarcodeFilterHighlightSettingsInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }
}
