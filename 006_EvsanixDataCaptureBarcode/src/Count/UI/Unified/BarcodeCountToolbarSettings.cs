using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// The texts of the count view's toolbar buttons; the view takes them through
    /// SetToolbarSettings.
    /// </summary>
    public class BarcodeCountToolbarSettings
    {
        internal static BarcodeCountToolbarSettingsFactory Factory { get; set; } = new BarcodeCountToolbarSettingsFactory();

        public static bool IsSupported => Factory.IsSupported;

        private readonly BarcodeCountToolbarSettingsAbstract implementation;

        public BarcodeCountToolbarSettings()
        {
            implementation = Factory.Create();
        }

        internal BarcodeCountToolbarSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
