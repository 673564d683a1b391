/*
 * Holds the toast options for a SparkScan view as a thin facade. Every getter and setter forwards
 * to one implementation object reached through Current, which is either taken from the static
 * Factory or supplied by assembly-internal code. Because nothing is cached here, a value written
 * through one wrapper is visible to anything else sharing that implementation. A missing
 * implementation surfaces as an exception on the first property access rather than at
 * construction.
 */
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    public class SparkScanToastSettings
    {
        public static bool IsSupported => Factory.IsSupported;

        private readonly SparkScanToastSettingsAbstract implementation;

        /// <summary>
        /// Static and internal-settable, so the public constructor's behavior can be changed for
        /// all later instances without touching this class.
        /// </summary>
        internal static SparkScanToastSettingsFactory Factory { get; set; } = new SparkScanToastSettingsFactory();

        /// <summary>
        /// Wraps an implementation object that already exists instead of asking Factory for a new
        /// one. The argument goes through ArgumentValidation.RequireNotNull before being stored.
        /// </summary>
        internal SparkScanToastSettings(SparkScanToastSettingsAbstract implementation)
        {
            this.implementation =
              ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>
        /// The wrapper passes itself so the created implementation can refer back to it.
        /// </summary>
        public SparkScanToastSettings()
        {
            implementation = Factory.Create(this);
        }

        public bool ToastEnabled
        {
            get => Current.ToastEnabled;
            set => Current.ToastEnabled = value;
        }

        /// <summary>
        /// Nullable, so null passes through unchanged to the implementation. Whatever null means
        /// for the displayed colour is decided there.
        /// </summary>
        public Color? ToastBackgroundColor
        {
            get => Current.ToastBackgroundColor;
            set => Current.ToastBackgroundColor = value;
        }

        public Color? ToastTextColor
        {
            get => Current.ToastTextColor;
            set => Current.ToastTextColor = value;
        }

        /// <summary>
        /// The message strings here and below get no validation in this class. Null or empty values
        /// are forwarded exactly as given.
        /// </summary>
        public string TargetModeEnabledMessage
        {
            get => Current.TargetModeEnabledMessage;
            set => Current.TargetModeEnabledMessage = value;
        }

        public string TargetModeDisabledMessage
        {
            get => Current.TargetModeDisabledMessage;
            set => Current.TargetModeDisabledMessage = value;
        }

        public string ContinuousModeEnabledMessage
        {
            get => Current.ContinuousModeEnabledMessage;
            set => Current.ContinuousModeEnabledMessage = value;
        }

        public string ContinuousModeDisabledMessage
        {
            get => Current.ContinuousModeDisabledMessage;
            set => Current.ContinuousModeDisabledMessage = value;
        }

        public string CameraTimeoutMessage
        {
            get => Current.CameraTimeoutMessage;
            set => Current.CameraTimeoutMessage = value;
        }

        public string ZoomedInMessage
        {
            get => Current.ZoomedInMessage;
            set => Current.ZoomedInMessage = value;
        }

        public string ZoomedOutMessage
        {
            get => Current.ZoomedOutMessage;
            set => Current.ZoomedOutMessage = value;
        }

        public string TorchEnabledMessage
        {
            get => Current.TorchEnabledMessage;
            set => Current.TorchEnabledMessage = value;
        }

        public string TorchDisabledMessage
        {
            get => Current.TorchDisabledMessage;
            set => Current.TorchDisabledMessage = value;
        }

        public string UserFacingCameraEnabledMessage
        {
            get => Current.UserFacingCameraEnabledMessage;
            set => Current.UserFacingCameraEnabledMessage = value;
        }

        public string WorldFacingCameraEnabledMessage
        {
            get => Current.WorldFacingCameraEnabledMessage;
            set => Current.WorldFacingCameraEnabledMessage = value;
        }

        public string ScanPausedMessage
        {
            get => Current.ScanPausedMessage;
            set => Current.ScanPausedMessage = value;
        }

        /// <summary>
        /// Re-evaluated on each access, so every property read or write throws the same exception
        /// when the implementation is null.
        /// </summary>
        internal SparkScanToastSettingsAbstract Current
            => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
