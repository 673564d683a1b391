using Shared.Controls.Pages;
using Shared.ViewModels.Offline;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Offline
{
    /// <summary>
    /// The offline data configuration: online or offline mode, and the download of the offline
    /// data (for the customers chosen, where the user chooses them).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OfflineView : MOBIContentPage
    {
        public OfflineView()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            BindingContext = new OfflineViewModelV2(Navigation);
        }
    }
}
