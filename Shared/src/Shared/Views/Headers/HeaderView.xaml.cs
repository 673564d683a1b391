/*
 * Loads the header layout from XAML, hides the navigation bar for this view, then binds a
 * HeaderViewModel built from this view's Navigation.
 */
using Shared.ViewModels.Headers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Headers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderView
    {
        public HeaderView()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            BindingContext = new HeaderViewModel(Navigation);
        }
    }
}
