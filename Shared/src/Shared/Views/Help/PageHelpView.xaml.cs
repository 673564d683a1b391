/*
 * Shows help for the screen named by screenTag on a page without a navigation bar, bound to a view
 * model.
 */
using Shared.Controls.Pages;
using Shared.ViewModels.Help;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Help
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageHelpView : MOBIContentPage
    {
        public PageHelpView(string screenTag)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            // Runs after InitializeComponent, which creates gridView.
            BindingContext = new PageHelpViewModel(Navigation, screenTag, gridView);
        }
    }
}
