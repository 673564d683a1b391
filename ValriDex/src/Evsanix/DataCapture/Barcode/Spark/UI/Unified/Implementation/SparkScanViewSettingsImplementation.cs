/*
 * Forwards SparkScan view settings to the native settings object, converting enums, numeric types
 * and nested objects on the way. Most properties read and write the native object directly. The
 * default scanning mode is the exception: it is kept in a local field that the getter returns, and
 * it is written to the native side by unwrapping the mode's implementation. Toast settings are
 * wrapped on demand and kept in DependencyRegistry, so repeated reads return the same unified
 * object.
 */
using Evsanix.DataCapture.Core.Additions;

using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    internal class SparkScanViewSettingsImplementation : SparkScanViewSettingsAbstract
    {
        /// <summary>
        /// Unified mode last assigned, or Single with the default preview behavior from the
        /// constructor; the getter returns this field without consulting the native settings.
        /// </summary>
        private ISparkScanScanningMode defaultScanningMode;

        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSettings PlatformImpl { get; private set; }

		/// <summary>
		/// The initial defaultScanningMode is only stored locally; the native settings keep their
		/// own default mode until the DefaultScanningMode setter runs.
		/// </summary>
		public SparkScanViewSettingsImplementation()
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSettings();
            defaultScanningMode = new SparkScanScanningModeDefault(SparkScanScanningBehavior.Single, SparkScanPreviewBehavior.Default);
        }

        public override System.TimeSpan TriggerButtonCollapseTimeout
        {
            get => PlatformImpl.TriggerButtonCollapseTimeout;
            set => PlatformImpl.TriggerButtonCollapseTimeout = value;
        }

        [System.Obsolete("Replaced by InactiveStateTimeout property")]
        public override System.TimeSpan ContinuousCaptureTimeout
        {
            get => PlatformImpl.ContinuousCaptureTimeout;
            set => PlatformImpl.ContinuousCaptureTimeout = value;
        }

        public override System.TimeSpan InactiveStateTimeout
        {
            get => PlatformImpl.InactiveStateTimeout;
            set => PlatformImpl.InactiveStateTimeout = value;
        }

        public override ISparkScanScanningMode DefaultScanningMode
        {
            get => defaultScanningMode;
            set
            {
                defaultScanningMode = value;
                // Each known unified mode is unwrapped through Current to its implementation's
                // native PlatformImpl, so Current must be the matching implementation class or the
                // cast fails. Any other ISparkScanScanningMode, and null, which matches no type
                // pattern, reaches the discard arm and throws InvalidOperationException.
                PlatformImpl.DefaultScanningMode = value switch
                {
                    SparkScanScanningModeDefault scanningModeDefault => ((SparkScanScanningModeDefaultImplementation)scanningModeDefault.Current).PlatformImpl,
                    SparkScanScanningModeTarget scanningModeTarget => ((SparkScanScanningModeTargetImplementation)scanningModeTarget.Current).PlatformImpl,
                    _ => throw new System.InvalidOperationException("Unrecognized spark scan scanning mode")
                };
            }
        }

        public override TorchState DefaultTorchState
        {
            get => PlatformImpl.DefaultTorchState.FromNative();
            set => PlatformImpl.DefaultTorchState = value.ToNative();
        }

        public override bool SoundEnabled
        {
            get => PlatformImpl.SoundEnabled;
            set => PlatformImpl.SoundEnabled = value;
        }

        public override bool HapticEnabled
        {
            get => PlatformImpl.HapticEnabled;
            set => PlatformImpl.HapticEnabled = value;
        }

        public override SparkScanViewHandMode DefaultHandMode
        {
            get => PlatformImpl.DefaultHandMode.FromNative();
            set => PlatformImpl.DefaultHandMode = value.ToNative();
        }

        public override bool HoldToScanEnabled
        {
            get => PlatformImpl.HoldToScanEnabled;
            set => PlatformImpl.HoldToScanEnabled = value;
        }

        public override bool HardwareTriggerEnabled
        {
            get => PlatformImpl.HardwareTriggerEnabled;
            set => PlatformImpl.HardwareTriggerEnabled = value;
        }

        /// <summary>
        /// Null passes through to the native settings as is.
        /// </summary>
        public override int? HardwareTriggerKeyCode
        {
            get => PlatformImpl.HardwareTriggerKeyCode;
            set => PlatformImpl.HardwareTriggerKeyCode = value;
        }

        public override bool IgnoreDragLimits
        {
            get => PlatformImpl.IgnoreDragLimits;
            set => PlatformImpl.IgnoreDragLimits = value;
        }

        /// <summary>
        /// The native zoom factor is narrowed to float when read, and a float written here widens
        /// implicitly; the three zoom properties below follow the same pattern.
        /// </summary>
        public override float ZoomFactorOut
        {
            get => (float)PlatformImpl.ZoomFactorOut;
            set => PlatformImpl.ZoomFactorOut = value;
        }

        public override float ZoomFactorIn
        {
            get => (float)PlatformImpl.ZoomFactorIn;
            set => PlatformImpl.ZoomFactorIn = value;
        }

        public override float TargetZoomFactorOut
        {
            get => (float)PlatformImpl.TargetZoomFactorOut;
            set => PlatformImpl.TargetZoomFactorOut = value;
        }

        public override float TargetZoomFactorIn
        {
            get => (float)PlatformImpl.TargetZoomFactorIn;
            set => PlatformImpl.TargetZoomFactorIn = value;
        }

        public override SparkScanToastSettings ToastSettings
        {
            get
            {
                // On the first read, the native toast settings get a unified wrapper that is
                // registered in both directions. Later reads find it in the registry and return
                // the same object, so changes made through it stay visible.
                if (!DependencyRegistry<Unified.SparkScanToastSettings>.TryGet(PlatformImpl.ToastSettings, out Unified.SparkScanToastSettings settings))
                {
                    settings = new Unified.SparkScanToastSettings(new SparkScanToastSettingsImplementation(PlatformImpl.ToastSettings));
                    DependencyRegistry<Unified.SparkScanToastSettings>.Add(PlatformImpl.ToastSettings, settings);
                    DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettings>.Add(settings, PlatformImpl.ToastSettings);
                }
                return settings;
            }
            set
            {
                // Only settings whose Current is a SparkScanToastSettingsImplementation are
                // applied; any other implementation is silently ignored, and a null value throws
                // on the Current access.
                SparkScanToastSettingsImplementation impl = value.Current as SparkScanToastSettingsImplementation;                
                if (impl != null) 
                {
                    PlatformImpl.ToastSettings = impl.PlatformImpl;
                }
            }
        }

        public override CameraPosition DefaultCameraPosition
        {

            get => PlatformImpl.DefaultCameraPosition.FromNative();
            set => PlatformImpl.DefaultCameraPosition = value.ToNative();
        }
    }
}
