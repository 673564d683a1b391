using System.Linq;
using IxvoNix.DTO.Requests;
using IxvoNix.DTO.Responses;
using Shared.Commands;
using Shared.Setup.Config;
using Shared.ViewModels.Base;
using Shared.Views.Startup;
using Shared.WebApi;
using Xamarin.Forms;

namespace Shared.ViewModels.Help
{
    /// <summary>
    /// The safe page, shown when the start fails: what went wrong, a report of it to the service,
    /// and user setup, which sets the device up for activation again.
    /// </summary>
    public class PageSafeViewModel : BaseViewModel
    {
        private bool startupFailure;

        public override string PrimaryHeaderDisplayString => App.Brand.ClientName;

        public override string SecondaryHeaderDisplayString => "SAFE MODE";

        public string Message { get; }

        /// <summary>
        /// Back and user setup share their place; after a failed start user setup shows.
        /// </summary>
        public bool ShowBackButton => !startupFailure;

        public bool ShowActivateButton => startupFailure;

        public TapCommand SubmitCommand { get; set; }
        public TapCommand ActivateCommand { get; set; }

        public PageSafeViewModel(INavigation navigation, bool startupFailure, string startupError, string lastMessage) : base(navigation)
        {
            this.startupFailure = startupFailure;
            Message = (startupFailure ? "The app could not start: " + startupError : startupError) + (string.IsNullOrEmpty(lastMessage) ? "" : "\r\n(" + lastMessage + ")");

            SubmitCommand = new TapCommand(submitMethod, 500);
            ActivateCommand = new TapCommand(activateMethod, 500);
        }

        private async void submitMethod()
        {
            ReportRequest report = new ReportRequest
            {
                Client = App.Brand.ClientName,
                User = settings.User.Properties.FirstOrDefault(x => x.Key == "UserId")?.Value,
                Type = startupFailure ? "startup" : "safe",
                Data = Message,
            };
            await ShowWaitScreen("sending report...");
            LogResponse response = await new WebApiReport().Send(report);
            await HideWaitScreen();
            await DisplayAlert("Report", response.Status == 1 ? "Your report has been sent." : response.Message, "Okay");
        }

        /// <summary>
        /// The user is forgotten and the app starts again from the splash, which then activates.
        /// </summary>
        private void activateMethod()
        {
            settings.User = new User { SupplierCode = App.Brand.SupplierCode };
            settings.IsFirstRun = true;
            settings.Save();
            Application.Current.MainPage = new NavigationPage(new StartupSplashView());
        }
    }
}
