/*
 * Defines the abstract capture-mode surface that a platform implementation fills in. Callers hold
 * only this type. Its one static member is a shared delegate rather than per-instance state, so it
 * must be assigned before anything asks for recommended camera settings.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Feedback.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Shared
{
    /// <summary>
    /// Contract behind BarcodeCapture; the facade forwards every member to it. The factory fills
    /// the static hook.
    /// </summary>
    internal abstract class BarcodeCaptureAbstract
    {
        /// <summary>
        /// Static auto-property, so it is null until assigned, and one assignment serves every
        /// instance.
        /// </summary>
        public static Func<CameraSettings> RecommendedCameraSettings { get; set; }

        public abstract bool Enabled { get; set; }
        public abstract DataCaptureContext Context { get; }
        public abstract PointWithUnit? PointOfInterest { get; set; }
        public abstract BarcodeCaptureFeedback Feedback { get; set; }
        public abstract void AddListener(IBarcodeCaptureListener listener);
        public abstract void RemoveListener(IBarcodeCaptureListener listener);
        public abstract Task ApplySettingsAsync(BarcodeCaptureSettings settings);
        public abstract event EventHandler<BarcodeCaptureEventArgs> BarcodeScanned;
        public abstract event EventHandler<BarcodeCaptureEventArgs> SessionUpdated;
    }
}
