/*
 * Sets up a help page with no navigation bar, bound to a help view model that is given this page's
 * navigation.
 */
using Shared.Controls.Panels;
using Shared.ViewModels.Help;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Help
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SlideoutHelpView
    {
        public SlideoutHelpView()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // The view model receives this page's own Navigation instance.
            BindingContext = new SlideoutHelpViewModel(Navigation);
        }
    }
}
