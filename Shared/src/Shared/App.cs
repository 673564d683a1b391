using Shared.Customization;
using Shared.Mapping;
using Shared.Setup;
using Shared.Views.Startup;
using Xamarin.Forms;

namespace Shared
{
    /// <summary>
    /// The application: the brand's resources, the one-time moves of the legacy settings and
    /// database, and the splash page at the root of the navigation.
    /// </summary>
    public class App : Application
    {
        /// <summary>
        /// The brand the app was built with.
        /// </summary>
        public static IBrand Brand { get; private set; }

        /// <summary>
        /// A brand's own views; null keeps the built-in ones.
        /// </summary>
        public static ICustomizer Customizer { get; set; }

        public App(IBrand brand)
        {
            Brand = brand;
            brand.ApplyResources();

            SettingsUpdateMapper settingsUpdate = new SettingsUpdateMapper();
            if (settingsUpdate.Required)
                settingsUpdate.Update();

            // The mapping does its work as it is called, so the start waits for it.
            DatabaseUpdateMapper databaseUpdate = new DatabaseUpdateMapper();
            if (databaseUpdate.Required)
                databaseUpdate.Update().GetAwaiter().GetResult();

            // Until activation brings the user's own, the web API clients call the supplier's
            // service, for the brand's supplier.
            Settings settings = Settings.Instance;
            if (string.IsNullOrEmpty(settings.Supplier.ServiceUrl))
                settings.Supplier.ServiceUrl = brand.ServiceURL;
            if (string.IsNullOrEmpty(settings.User.SupplierCode))
                settings.User.SupplierCode = brand.SupplierCode;

            MainPage = new NavigationPage(new StartupSplashView());
        }
    }
}
