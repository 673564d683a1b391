using System.Collections.ObjectModel;
using System.Linq;
using IxvoNix.DTO.Responses;
using Shared.Commands;
using Shared.Helpers.Assets;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.ViewModels.Base;
using Shared.Views.Dashboards;
using Shared.WebApi;
using Xamarin.Forms;
using ActivatePrompt = Shared.Legacy.Objects.ActivatePrompt;

namespace Shared.ViewModels.Activation
{
    /// <summary>
    /// The activation screen. The typed value answers the service's prompt: it is stored as the
    /// user property under the prompt's key and sent; the service answers with its next prompt or
    /// with the user it activates, listed as a row. Next takes the row's configuration into the
    /// settings, fetches its assets and makes the dashboard the first page.
    /// </summary>
    public class ActivationUserViewModel : BaseViewModel
    {
        #region Class Variables

        private ActivatePrompt prompt;
        private string text = "";

        #endregion

        #region Public Properties

        public string Message => prompt.Description;

        public bool IsPassword => prompt.Type == "password";

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                NotifyPropertyChanged("Text");
            }
        }

        /// <summary>
        /// At most one: the settings hold one user, so a new one takes the place of the last.
        /// </summary>
        public ObservableCollection<ActivationUser> Users { get; } = new ObservableCollection<ActivationUser>();

        #endregion

        #region Command Properties

        public TapCommand AddCommand { get; set; }
        public TapCommand NextCommand { get; set; }
        public Command<ActivationUser> DeleteRowCommand { get; set; }

        #endregion

        #region Constructor

        public ActivationUserViewModel(Settings settings, ActivatePrompt prompt, INavigation navigation) : base(navigation)
        {
            this.settings = settings;
            this.prompt = prompt;

            AddCommand = new TapCommand(addMethod, 500);
            NextCommand = new TapCommand(nextMethod, 500);
            DeleteRowCommand = new Command<ActivationUser>(deleteRowMethod);
        }

        #endregion

        #region Private Methods

        private async void addMethod()
        {
            string value = (Text ?? "").Trim();
            if (value == "")
                return;

            string key = prompt.Key;
            UserProperty property = settings.User.Properties.FirstOrDefault(x => x.Key == key);
            if (property == null)
            {
                property = new UserProperty { Key = key, Description = prompt.Description };
                settings.User.Properties.Add(property);
            }
            string previous = property.Value;
            property.Value = value;

            await ShowWaitScreen("activating...");
            ActivateResponseRev response = await new WebApiActivate().Configuration(settings.User);
            await HideWaitScreen();

            // A refused value leaves the property as it was.
            if (response.Status != 1)
            {
                if (previous == null)
                    settings.User.Properties.Remove(property);
                else
                    property.Value = previous;
                await DisplayAlert("Activation", response.Message, "Okay");
                return;
            }

            Text = "";
            if (response.Result != null && response.Result.IsSuccessful)
            {
                Users.Clear();
                Users.Add(new ActivationUser { Id = value, Description = response.Description, Response = response, DeleteRowCommand = DeleteRowCommand });
            }
            else if (response.Prompt != null)
            {
                prompt = response.Prompt;
                NotifyPropertyChanged(null);
            }
        }

        private void deleteRowMethod(ActivationUser user)
        {
            Users.Remove(user);
        }

        private async void nextMethod()
        {
            ActivationUser user = Users.FirstOrDefault();
            if (user == null)
            {
                await DisplayAlert("Activation", prompt.Description, "Okay");
                return;
            }

            // The service's user values become user properties, as a configuration refresh does.
            ActivateResponseRev response = user.Response;
            settings.Supplier = response.Supplier ?? settings.Supplier;
            settings.Configuration = response.Configuration ?? new UserConfiguration();
            foreach (Setup.Config.Properties.Info info in settings.Configuration.UserInfo)
            {
                UserProperty property = settings.User.Properties.FirstOrDefault(x => x.Key == info.Key);
                if (property != null)
                    property.Value = info.Value;
                else
                    settings.User.Properties.Add(new UserProperty { Key = info.Key, Value = info.Value });
            }

            await ShowWaitScreen("downloading assets...");
            await new AssetHelper(settings).Download();
            settings.IsFirstRun = false;
            settings.Save();
            await HideWaitScreen();

            Application.Current.MainPage = new NavigationPage(new DashboardView());
        }

        #endregion
    }
}
