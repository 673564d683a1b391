using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Shared.Commands;
using Shared.General;
using Shared.Ordering.Auxiliary;
using Shared.Setup;
using Xamarin.Forms;

namespace Shared.ViewModels.Base
{
    /// <summary>
    /// The base of the page view models: the page's navigation, the app's settings, the header
    /// lines, the wait screen, alerts and the way back. Its page calls ViewAppearing each time it
    /// appears.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        #region Class Variables

        protected INavigation navigation;
        protected Settings settings;

        #endregion

        #region Public Properties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the header's top line.
        /// </summary>
        public virtual string PrimaryHeaderDisplayString
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Gets the header's bottom line.
        /// </summary>
        public virtual string SecondaryHeaderDisplayString
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Bound to the page's BackCommand and its back button.
        /// </summary>
        public TapCommand BackCommand { get; set; }

        #endregion

        #region Constructor

        public BaseViewModel(INavigation navigation)
        {
            this.navigation = navigation;
            this.settings = Settings.Instance;

            BackCommand = new TapCommand(BackMethod);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Called by the page each time it appears, firstApperance only the first time. The header
        /// lines are read again, as they may have changed on the pages above.
        /// </summary>
        public virtual void ViewAppearing(bool firstApperance)
        {
            NotifyHeaderChanges();
        }

        /// <summary>
        /// Leaves the page.
        /// </summary>
        public virtual async void BackMethod()
        {
            await navigation.PopAsync(false);
        }

        public Task ShowWaitScreen(string message)
        {
            return LoadingPage.Show(message);
        }

        public Task HideWaitScreen()
        {
            return LoadingPage.Hide();
        }

        public Task DisplayAlert(string title, string message, string cancel)
        {
            return Application.Current.MainPage.DisplayAlert(title, message, cancel);
        }

        /// <summary>
        /// True when the user picks accept.
        /// </summary>
        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
        {
            return Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);
        }

        /// <summary>
        /// The server's alerts on a header sent: an error stops it, a warning goes on if the user
        /// takes its yes option.
        /// </summary>
        protected async Task<bool> accepted(string title, List<Alert> alerts)
        {
            foreach (Alert alert in (alerts ?? new List<Alert>()).Where(x => x.Active))
            {
                if (alert.Type == "error")
                {
                    await DisplayAlert(title, alert.Message, alert.OptionYes);
                    return false;
                }
                if (!await DisplayAlert(title, alert.Message, alert.OptionYes, alert.OptionNo))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A null name tells the bindings that every property changed.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void NotifyHeaderChanges()
        {
            NotifyPropertyChanged("PrimaryHeaderDisplayString");
            NotifyPropertyChanged("SecondaryHeaderDisplayString");
        }

        #endregion
    }
}
