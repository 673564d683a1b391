/*
 * Builds the page from its compiled XAML, hides the navigation bar, and binds it to a
 * DevelopmentViewModel that receives this page's Navigation.
 */
using Shared.ViewModels.Development;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Development
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DevelopmentView : Controls.Pages.MOBIContentPage
    {
        public DevelopmentView()
        {
            InitializeComponent();

            // The bar is hidden only when the page is hosted in a NavigationPage.
            this.SetValue(NavigationPage.HasNavigationBarProperty, false);

            BindingContext = new DevelopmentViewModel(Navigation);
        }
    }
}
