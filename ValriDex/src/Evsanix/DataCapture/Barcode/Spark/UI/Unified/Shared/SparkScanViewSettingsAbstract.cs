/*
 * Contract for view settings. It covers timeouts, defaults for scanning mode, torch, hand mode and
 * camera position, sound and haptic switches, hardware trigger options, zoom factors for the
 * normal and target modes, and toast settings.
 */
using System;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal abstract class SparkScanViewSettingsAbstract
    {
        public abstract TimeSpan TriggerButtonCollapseTimeout { get; set; }

        [Obsolete("Replaced by InactiveStateTimeout property")]
        public abstract TimeSpan ContinuousCaptureTimeout { get; set; }

        public abstract TimeSpan InactiveStateTimeout { get; set; }

        public abstract ISparkScanScanningMode DefaultScanningMode { get; set; }

        public abstract TorchState DefaultTorchState { get; set; }

        public abstract bool SoundEnabled { get; set; }

        public abstract bool HapticEnabled { get; set; }

        public abstract SparkScanViewHandMode DefaultHandMode { get; set; }

        public abstract bool HoldToScanEnabled { get; set; }

        public abstract bool HardwareTriggerEnabled { get; set; }

        /// <summary>
        /// Nullable, so no key code can be left unset apart from any integer value.
        /// </summary>
        public abstract int? HardwareTriggerKeyCode { get; set; }

        public abstract bool IgnoreDragLimits { get; set; }

        /// <summary>
        /// Two zoom factor pairs: this pair and the Target pair below.
        /// </summary>
        public abstract float ZoomFactorOut { get; set; }

        public abstract float ZoomFactorIn { get; set; }

        public abstract float TargetZoomFactorOut { get; set; }

        public abstract float TargetZoomFactorIn { get; set; }

        public abstract SparkScanToastSettings ToastSettings { get; set; }

        public abstract CameraPosition DefaultCameraPosition { get; set; }
    }
}
