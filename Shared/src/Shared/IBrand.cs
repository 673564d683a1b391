/*
 * Describes the per-brand configuration an app reads: display texts, supplier code, App Center
 * keys for each platform, help and service URLs, and feature toggles. It also provides hooks to
 * apply resources and to supply logo images.
 */
using Xamarin.Forms;

namespace Shared
{
    public interface IBrand
    {
        string ClientName { get; }
        string CustomSplashText { get; }
        string SupplierCode { get; }
        string AppCenterKeyAndroid { get; }
        string AppCenterKeyIOS { get; }
        string AppCenterKeyUWP { get; }
        bool HasTapToStartText { get; }
        string TapHereToStartText { get; }
        bool AllowIOSPrinting { get; }
        string DefaultHelpURL { get; }
        string ServiceURL { get; }
        bool UseProcedureBackgroundColors { get; }
        bool UseProcedureLogo { get; }

        void ApplyResources();
        ImageSource GetLogo();
        ImageSource GetTapToStartLogo();
    }
}
