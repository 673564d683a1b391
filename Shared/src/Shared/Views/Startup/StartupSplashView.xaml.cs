using System;
using System.Threading.Tasks;
using IxvoNix.DTO.Responses;
using Shared.Controls.Pages;
using Shared.Helpers.Connectivity;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.ViewModels.Base;
using Shared.Views.Activation;
using Shared.Views.Dashboards;
using Shared.Views.Help;
using Shared.WebApi;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Startup
{
    /// <summary>
    /// The root page: the brand's logo and splash text. A tap starts the app: a device not yet
    /// activated goes to activation; an activated one has its version and connection checked and
    /// the dashboard becomes the first page. A start that fails shows the safe page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartupSplashView : MOBIContentPage
    {
        private BaseViewModel viewModel;
        private bool starting = false;
        private string lastMessage = "";

        public StartupSplashView()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            IBrand brand = App.Brand;
            imageLogo.Source = brand.GetLogo();
            lblSplash.Text = brand.CustomSplashText;
            imageTapToStart.Source = brand.GetTapToStartLogo();
            lblTapToStart.Text = brand.TapHereToStartText;
            lblTapToStart.IsVisible = brand.HasTapToStartText;

            // Alerts, the wait screen and the way back come from the plain base view model.
            viewModel = new BaseViewModel(Navigation);
            BindingContext = viewModel;
        }

        private async void Start_Tapped(object sender, EventArgs e)
        {
            // A second tap while starting is ignored.
            if (starting)
                return;

            starting = true;
            try
            {
                Settings settings = Settings.Instance;
                if (settings.IsFirstRun)
                    await activate(settings);
                else if (await checkVersion(settings))
                    await enter(settings);
            }
            catch (Exception exception)
            {
                await viewModel.HideWaitScreen();
                await Navigation.PushAsync(new PageSafeView(true, exception.Message, lastMessage), false);
            }
            finally
            {
                starting = false;
            }
        }

        /// <summary>
        /// The service's first prompt starts the activation screen.
        /// </summary>
        private async Task activate(Settings settings)
        {
            await showWaitScreen("contacting services...");
            ActivateResponseRev response = await new WebApiActivate().Configuration(settings.User);
            await viewModel.HideWaitScreen();

            if (response.Status != 1 || response.Prompt == null)
            {
                lastMessage = response.Message;
                await viewModel.DisplayAlert("Activation", response.Message, "Okay");
                return;
            }

            await Navigation.PushAsync(new ActivateUserView(settings, response.Prompt), false);
        }

        /// <summary>
        /// False when the user goes to update the app instead of starting it.
        /// </summary>
        private async Task<bool> checkVersion(Settings settings)
        {
            await showWaitScreen("checking version...");
            DeviceVersion deviceVersion = new DeviceVersion(settings);
            DeviceVersionInfo latest = await deviceVersion.Check();
            await viewModel.HideWaitScreen();

            if (Version.TryParse(latest?.Version, out Version offered) && Version.TryParse(Xamarin.Essentials.AppInfo.VersionString, out Version running) && offered > running)
            {
                if (await viewModel.DisplayAlert("New Version", "Version " + latest.Version + " is available.", "Update", "Later"))
                {
                    deviceVersion.ShowUpdatePage();
                    return false;
                }
            }
            return true;
        }

        private async Task enter(Settings settings)
        {
            lastMessage = "checking connection...";
            ConnectivityHelper connectivity = new ConnectivityHelper(viewModel, settings);
            // A configuration refresh restarts the app on a new splash page, which then stays.
            if (await connectivity.AcceptableConnection() && Application.Current.MainPage == Parent)
                Application.Current.MainPage = new NavigationPage(new DashboardView());
        }

        private Task showWaitScreen(string message)
        {
            lastMessage = message;
            return viewModel.ShowWaitScreen(message);
        }
    }
}
