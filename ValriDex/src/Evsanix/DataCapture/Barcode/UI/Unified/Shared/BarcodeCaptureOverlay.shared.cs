/*
 * Declares what each platform implementation supplies to the unified overlay: viewfinder, brush,
 * scan-area guides and named properties. The two static delegates stay null until assigned, and
 * the unified DefaultBrush and DefaultBrushForStyle throw while they are null.
 */
namespace Evsanix.DataCapture.Barcode.UI.Unified.Shared
{
    using Evsanix.DataCapture.Core.UI.Style.Unified;
    using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
    using System;

    abstract class BarcodeCaptureOverlayAbstract
    {
        public abstract Evsanix.DataCapture.Core.UI.Viewfinder.Unified.IViewfinder Viewfinder { set; get; }

        public abstract Evsanix.DataCapture.Core.UI.Style.Unified.Brush Brush { set; get; }

        public abstract bool ShouldShowScanAreaGuides { set; get; }

        public abstract void SetProperty(string name, object value);

        public static Func<Evsanix.DataCapture.Core.UI.Style.Unified.Brush> DefaultBrush { get; set; }

        public static Func<BarcodeCaptureOverlayStyle, Evsanix.DataCapture.Core.UI.Style.Unified.Brush> DefaultBrushForStyle { get; set; }
    }
}
