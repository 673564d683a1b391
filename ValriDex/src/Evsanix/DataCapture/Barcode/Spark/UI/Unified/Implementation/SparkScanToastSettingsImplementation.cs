/*
 * Exposes the native SparkScan toast settings through the unified abstract class, and every
 * property forwards to the native object held in PlatformImpl. One constructor creates fresh
 * native settings and registers the unified and native objects against each other in
 * DependencyRegistry. The other only wraps an existing native instance and leaves registration to
 * its caller, which the ToastSettings getter of SparkScanViewSettingsImplementation does. Colours
 * cross the boundary as nullable ints on the native side and nullable Xamarin.Forms colours on the
 * unified side.
 */
using Android.Graphics;

using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    internal class SparkScanToastSettingsImplementation : SparkScanToastSettingsAbstract
    {
        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettings PlatformImpl
        {
            get; private set;
        }

        /// <summary>
        /// Used when the unified settings are created first: the native object starts with the
        /// platform defaults, and the two-way registry entries let later lookups from either side
        /// return the partner.
        /// </summary>
        public SparkScanToastSettingsImplementation(SparkScanToastSettings toastSettings)
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettings();
            DependencyRegistry<SparkScanToastSettings>.Add(PlatformImpl, toastSettings);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettings>.Add(toastSettings, PlatformImpl);
        }

        /// <summary>
        /// Used when the native settings already exist, as when the view settings hand out their
        /// toast settings; no registry entries are added here.
        /// </summary>
        public SparkScanToastSettingsImplementation(Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettings nativeInstance)
        {
            // A null native instance is checked here with RequireNotNull before it is stored,
            // instead of surfacing later on the first property access.
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override bool ToastEnabled 
        {
            get => PlatformImpl.ToastEnabled;
            set => PlatformImpl.ToastEnabled = value;
        }
        
        /// <summary>
        /// A null colour clears the native value; otherwise the colour is converted with ToNative
        /// and cast to int, the form the native property stores. Reading reverses this, and a null
        /// native value stays null through the ?. operator.
        /// </summary>
        public override Xamarin.Forms.Color? ToastBackgroundColor 
        {
            get => PlatformImpl.ToastBackgroundColor?.FromNative();
            set => PlatformImpl.ToastBackgroundColor = value.HasValue ? (int?)(int)value.Value.ToNative() : null;
        }
        
        public override Xamarin.Forms.Color? ToastTextColor 
        {
            get => PlatformImpl.ToastTextColor?.FromNative();
            set => PlatformImpl.ToastTextColor = value.HasValue ? (int?)(int)value.Value.ToNative() : null;
        }
        
        /// <summary>
        /// This and the message properties below pass strings through unchanged in both directions;
        /// a null or empty string is handed to the native settings as is.
        /// </summary>
        public override string TargetModeEnabledMessage 
        {
            get => PlatformImpl.TargetModeEnabledMessage;
            set => PlatformImpl.TargetModeEnabledMessage = value;
        }
        
        public override string TargetModeDisabledMessage 
        {
            get => PlatformImpl.TargetModeDisabledMessage;
            set => PlatformImpl.TargetModeDisabledMessage = value;
        }
        
        public override string ContinuousModeEnabledMessage 
        {
            get => PlatformImpl.ContinuousModeEnabledMessage;
            set => PlatformImpl.ContinuousModeEnabledMessage = value;
        }
        
        public override string ContinuousModeDisabledMessage 
        {
            get => PlatformImpl.ContinuousModeDisabledMessage;
            set => PlatformImpl.ContinuousModeDisabledMessage = value;
        }
        
        public override string CameraTimeoutMessage 
        {
            get => PlatformImpl.CameraTimeoutMessage;
            set => PlatformImpl.CameraTimeoutMessage = value;
        }
        
        public override string ZoomedInMessage 
        {
            get => PlatformImpl.ZoomedInMessage;
            set => PlatformImpl.ZoomedInMessage = value;
        }
        
        public override string ZoomedOutMessage 
        {
            get => PlatformImpl.ZoomedOutMessage;
            set => PlatformImpl.ZoomedOutMessage = value;
        }
        
        public override string TorchEnabledMessage 
        {
            get => PlatformImpl.TorchEnabledMessage;
            set => PlatformImpl.TorchEnabledMessage = value;
        }
        
        public override string TorchDisabledMessage 
        {
            get => PlatformImpl.TorchDisabledMessage;
            set => PlatformImpl.TorchDisabledMessage = value;
        }
        
        public override string UserFacingCameraEnabledMessage 
        {
            get => PlatformImpl.UserFacingCameraEnabledMessage;
            set => PlatformImpl.UserFacingCameraEnabledMessage = value;
        }
        
        public override string WorldFacingCameraEnabledMessage 
        {
            get => PlatformImpl.WorldFacingCameraEnabledMessage;
            set => PlatformImpl.WorldFacingCameraEnabledMessage = value;
        }
        
        public override string ScanPausedMessage 
        {
            get => PlatformImpl.ScanPausedMessage;
            set => PlatformImpl.ScanPausedMessage = value;
        }
    }
}
