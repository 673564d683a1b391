/*
 * Builds the dashboard page from compiled XAML, hides its navigation bar, and binds it to a new
 * DashboardViewModel that receives this page's Navigation.
 */
namespace Shared.Views.Dashboards
{
    using ViewModels.Dashboards;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DashboardView
    {

        public DashboardView()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            BindingContext = new DashboardViewModel(Navigation);
        }
    }
}
