using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    /// <summary>
    /// Defaults of the SparkScanView's bindable properties: its controls start hidden, and the
    /// prompts follow the platform the app runs on.
    /// </summary>
    internal static class CoreDefaults
    {
        public const bool BoolDefaultValue = false;

        public static bool IsIOS => Device.RuntimePlatform == Device.iOS;
    }
}
