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
        /// The flag is saved, so the device stays disabled after a restart; the current screens
        /// are replaced by a notice (on a navigation page, as the scanners expect of the main page).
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
