/*
 * Shows the asset downloads recorded in the offline settings. The navigation bar is hidden, and a
 * plain BaseViewModel on this page's Navigation is the binding context.
 */
using Shared.Controls.Pages;
using Shared.Setup;
using Shared.ViewModels.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Offline
{
    /// <summary>
    /// The offline assets downloaded so far, with when.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OfflineAssetView : MOBIContentPage
    {
        public OfflineAssetView()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            BindingContext = new BaseViewModel(Navigation);
            lstAssets.ItemsSource = Settings.Instance.Offline.AssetDownloads;
        }
    }
}
