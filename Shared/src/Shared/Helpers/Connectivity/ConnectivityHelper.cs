/*
 * Decides whether the app may go online before a view model does network work. It shows a loading
 * status while the server is checked, disables the device when the server reports it disabled, and
 * alerts the user when there is no connection. When the server asks for it, it pulls a fresh user
 * configuration, merges its user info into the stored user properties, downloads assets, saves
 * settings and swaps the main page for the splash view. refreshConfiguration runs only from
 * AcceptableConnection, after a check that found a usable connection.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using IxvoNix.DTO.Responses;
using Shared.Connectivity;
using Shared.General;
using Shared.Setup;
using Shared.ViewModels.Base;
using Shared.WebApi;
using Xamarin.Forms;
using Settings = Shared.Setup.Settings;

namespace Shared.Helpers.Connectivity
{
    public class ConnectivityHelper
    {
        private BaseViewModel parentViewModel;
        private Settings settings;
        private SettingsReader settingsReader;
        /// <summary>
        /// When true, AcceptableConnection neither shows nor hides its loading page, but
        /// refreshConfiguration still shows its own.
        /// </summary>
        public bool SuppressStatusValue = false;

        public ConnectivityHelper(BaseViewModel viewModel, Settings settings)
        {
            this.parentViewModel = viewModel;
            this.settings = settings;
            this.settingsReader = new SettingsReader(settings);
        }

        /// <summary>
        /// Returns true in offline mode without contacting the server. Returns false when the
        /// device is disabled or when there is no connection; displayAlert only controls the alert.
        /// </summary>
        public async Task<bool> AcceptableConnection(bool displayAlert = true)
        {
            // Offline mode returns before any loading page is shown, so nothing needs hiding.
            if (settings.IsOffline)
                return true;

            if (!SuppressStatusValue)
                await LoadingPage.Show("Checking connection...");
            Connection connection = new Connection(settings);
            var connected = await connection.Check();
            // Hide uses the same condition as Show, so the loading page is hidden only if this
            // call showed it.
            if(!SuppressStatusValue)
                await LoadingPage.Hide();

            // Disabled is checked before HasConnection, so a disabled device returns false with no
            // alert even when displayAlert is true.
            if (connected.IsDisabled)
            {
                DisableHelper disableHelper = new DisableHelper();
                disableHelper.DisableDevice();
                return false;
            }

            // With displayAlert false and no connection, no alert is shown but the method still
            // returns false.
            if (!connected.HasConnection)
            {
                if (displayAlert)
                    await parentViewModel.DisplayAlert("No Connection", "We are not able to see the Internet, can you please check your WiFi or 3/4/5g Data connection?", "Okay");
                return false;
            }

            // The refresh's outcome does not change the returned true.
            if(connected.UpdateConfiguration)
                await this.refreshConfiguration();

            return true;
        }

        private async Task refreshConfiguration()
        {
            await LoadingPage.Show("Refreshing user configuration...");
            WebApiActivate activateWebCall = new WebApiActivate();
            ActivateResponseRev refreshResponse = await activateWebCall.Configuration(settings.User);

            // Any status other than 1 leaves settings untouched and only hides the loading page.
            if (refreshResponse.Status == 1)
            {
                //update configuration
                foreach (Shared.Setup.Config.Properties.Info userInfo in refreshResponse.Configuration.UserInfo)
                {
                    // Merge by key: for example, stored {A=1,B=2} and a response of {B=3,C=4} give
                    // {A=1,B=3,C=4}.
                    var property = settings.User.Properties.FirstOrDefault(x => x.Key == userInfo.Key);
                    if (property != null)
                        property.Value = userInfo.Value;
                    else
                        settings.User.Properties.Add(new Shared.Setup.Config.UserProperty { Key = userInfo.Key, Value = userInfo.Value });
                }

                settings.Configuration = refreshResponse.Configuration;

                Shared.Helpers.Assets.AssetHelper assetHelper = new Shared.Helpers.Assets.AssetHelper(settings);
                await assetHelper.Download();

                // Settings are saved only after the asset download finishes.
                settings.Save();
                await LoadingPage.Hide();

                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Settings Updated", "Your settings have been updated.  The application will need to restart now.\r\n\r\nDon't worry, your orders will all be retained.", "Okay");
                // A new navigation stack rooted at the splash view replaces all current pages,
                // which the alert calls a restart.
                Xamarin.Forms.Application.Current.MainPage = new NavigationPage(new Shared.Views.Startup.StartupSplashView());
            }
            else
                await LoadingPage.Hide();
        }
    }

}
