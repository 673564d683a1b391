using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    /// <summary>
    /// Shared-code facade over a platform tracking settings object; every member forwards to
    /// Current.
    /// </summary>
    public class BarcodeTrackingSettings
    {
        internal static BarcodeTrackingSettingsFactory Factory { get; set; } = new BarcodeTrackingSettingsFactory();

        public static bool IsSupported => Factory.IsSupported;

        private readonly BarcodeTrackingSettingsAbstract implementation;

        internal BarcodeTrackingSettings(BarcodeTrackingSettingsAbstract implementation)
        {
            this.implementation = implementation;
        }

        public static BarcodeTrackingSettings Create()
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeTrackingSettings(Factory.Create());
        }

        internal BarcodeTrackingSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
