/*
 * Contract for toast settings, made up of an on/off switch, two optional colors, and one message
 * string for each view event: target and continuous mode changes, camera timeout, zoom in and out,
 * torch on and off, camera switching, and scan pause.
 */
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal abstract class SparkScanToastSettingsAbstract
    {
        public abstract bool ToastEnabled { get; set; }

        /// <summary>
        /// Nullable, so an unset color can be represented apart from any real Color value. The same
        /// applies to ToastTextColor.
        /// </summary>
        public abstract Color? ToastBackgroundColor { get; set; }

        public abstract Color? ToastTextColor { get; set; }

        public abstract string TargetModeEnabledMessage { get; set; }

        public abstract string TargetModeDisabledMessage { get; set; }

        public abstract string ContinuousModeEnabledMessage { get; set; }

        public abstract string ContinuousModeDisabledMessage { get; set; }

        public abstract string CameraTimeoutMessage { get; set; }

        public abstract string ZoomedInMessage { get; set; }

        public abstract string ZoomedOutMessage { get; set; }

        public abstract string TorchEnabledMessage { get; set; }

        public abstract string TorchDisabledMessage { get; set; }

        public abstract string UserFacingCameraEnabledMessage { get; set; }

        public abstract string WorldFacingCameraEnabledMessage { get; set; }

        public abstract string ScanPausedMessage { get; set; }
    }
}
