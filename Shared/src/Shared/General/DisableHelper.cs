using Shared.Setup;
using Xamarin.Forms;

namespace Shared.General
{
    /// <summary>
    /// Locks the device when the server reports it disabled.
    /// </summary>
    public class DisableHelper
    {
        /// <summary>
        /// The flag is saved (nothing reads it at the start: the server's answer at the next start
        /// locks the device again); the current screens are replaced by a notice (on a navigation
        /// page, as the scanners expect of the main page).
        /// </summary>
        public void DisableDevice()
        {
            Settings settings = Settings.Instance;
            settings.IsDisabled = true;
            settings.Save();

            Application.Current.MainPage = new NavigationPage(new ContentPage
            {
                Content = new Label
                {
                    Text = "This device has been disabled. Please contact your administrator.",
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center
                }
            });
        }
    }
}
