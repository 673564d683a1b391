using System;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    /// <summary>
    /// Contract behind BarcodeTracking; the facade forwards every member to it. The factory fills
    /// the static hook.
    /// </summary>
    internal abstract class BarcodeTrackingAbstract
    {
        public static Func<CameraSettings> RecommendedCameraSettings { get; set; }

        public abstract void AddListener(IBarcodeTrackingListener listener);
        public abstract event EventHandler<BarcodeTrackingEventArgs> SessionUpdated;
    }
}
