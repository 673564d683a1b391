/*
 * Holds the settings a SparkScan view is built with, delegating every property to a platform
 * implementation that the static Factory creates when the object is constructed. Reads and writes
 * go through Current, which throws when no implementation exists, and the view implementation
 * casts Current to its Android type to pass the native settings onward.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    public class SparkScanViewSettings
    {
        /// <summary>
        /// Forwards to whichever factory is installed at the moment, so its answer follows any
        /// replacement of Factory.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Replacing it affects only settings objects constructed afterwards, since each instance
        /// calls Create once in its constructor.
        /// </summary>
        internal static SparkScanViewSettingsFactory Factory { get; set; } = new SparkScanViewSettingsFactory();

        /// <summary>
        /// A null here does not stop construction; it surfaces only when a property is used,
        /// because Current then throws the error from
        /// ArgumentValidation.NotImplementedInReferenceAssembly.
        /// </summary>
        private readonly SparkScanViewSettingsAbstract? implementation;
        
        public SparkScanViewSettings()
        {
            implementation = Factory.Create();
        }

        public TimeSpan TriggerButtonCollapseTimeout
        {
            get => Current.TriggerButtonCollapseTimeout;
            set => Current.TriggerButtonCollapseTimeout = value;
        }

        [Obsolete("Replaced by InactiveStateTimeout property")]
        public TimeSpan ContinuousCaptureTimeout
        {
            get => Current.ContinuousCaptureTimeout;
            set => Current.ContinuousCaptureTimeout = value;
        }
        
        public TimeSpan InactiveStateTimeout
        {
            get => Current.InactiveStateTimeout;
            set => Current.InactiveStateTimeout = value;
        }

        public ISparkScanScanningMode DefaultScanningMode
        {
            get => Current.DefaultScanningMode;
            set => Current.DefaultScanningMode = value;
        }

        public TorchState DefaultTorchState
        {
            get => Current.DefaultTorchState;
            set => Current.DefaultTorchState = value;
        }

        public bool SoundEnabled
        {
            get => Current.SoundEnabled;
            set => Current.SoundEnabled = value;
        }

        public bool HapticEnabled
        {
            get => Current.HapticEnabled;
            set => Current.HapticEnabled = value;
        }
        
        public SparkScanViewHandMode DefaultHandMode
        {
            get => Current.DefaultHandMode;
            set => Current.DefaultHandMode = value;
        }

        /// <summary>
        /// Read by the view implementation's text helpers during OnInitialize, where it decides
        /// whether "TAP OR HOLD TO SCAN" becomes "TAP TO SCAN" and whether "SCANNING" becomes "HOLD
        /// TO SCAN CONTINUOUSLY", so set it before the view initializes.
        /// </summary>
        public bool HoldToScanEnabled
        {
            get => Current.HoldToScanEnabled;
            set => Current.HoldToScanEnabled = value;
        }

        public bool HardwareTriggerEnabled
        {
            get => Current.HardwareTriggerEnabled;
            set => Current.HardwareTriggerEnabled = value;
        }

        /// <summary>
        /// Null is a valid value and is forwarded to the implementation as is.
        /// </summary>
        public int? HardwareTriggerKeyCode
        {
            get => Current.HardwareTriggerKeyCode;
            set => Current.HardwareTriggerKeyCode = value;
        }
        
        [Obsolete("There is no drag limit anymore.")]
        public bool IgnoreDragLimits
        {
            // The getter ignores the stored value and always reports true, while the setter still
            // forwards to the implementation.
            get => true;
            set => Current.IgnoreDragLimits = value;
        }
        
        public float ZoomFactorOut
        {
            get => Current.ZoomFactorOut;
            set => Current.ZoomFactorOut = value;
        }

        public float ZoomFactorIn 
        {
            get => Current.ZoomFactorIn; 
            set => Current.ZoomFactorIn = value;
        }


        [Obsolete("Replaced by ZoomFactorOut property")]
        public float TargetZoomFactorOut
        {
            get => Current.TargetZoomFactorOut;
            set => Current.TargetZoomFactorOut = value;
        }
        [Obsolete("Replaced by ZoomFactorIn property")]
        public float TargetZoomFactorIn
        {
            get => Current.TargetZoomFactorIn;
            set => Current.TargetZoomFactorIn = value;
        }

        public SparkScanToastSettings ToastSettings 
        { 
            get => Current.ToastSettings; 
            set => Current.ToastSettings = value; 
        }

        public CameraPosition DefaultCameraPosition
        {
            get => Current.DefaultCameraPosition;
            set => Current.DefaultCameraPosition = value;
        }
        
        internal SparkScanViewSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
