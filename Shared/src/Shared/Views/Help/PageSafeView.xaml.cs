/*
 * Sets up a help page without a navigation bar, bound to a PageSafeViewModel that receives the
 * page's navigation and optional startup failure details.
 */
using Shared.ViewModels.Help;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Help
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageSafeView : Shared.Controls.Pages.MOBIContentPage
    {
        /// <summary>
        /// Initializes the SafeView help page.
        /// </summary>
        public PageSafeView(bool startupFailure = false, string startupError = "", string lastMessage = "")
        {
            InitializeComponent();
            Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
            // With the default arguments, the view model gets no startup failure and empty error
            // and message text.
            BindingContext = new PageSafeViewModel(Navigation, startupFailure, startupError, lastMessage);
        }
    }
}
