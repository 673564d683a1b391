using Shared.Controls.ItemTiles;
using Shared.Controls.Popups.FullPopups;
using Shared.Models;
using Shared.Services;
using Shared.Dialog;
using Shared.ViewModels;
using Shared.ViewModels.SPK;
using Shared.Views;
using Shared.Views.GeneralAtributes;
using Shared.Views.MR;
using Shared.Views.MS;
using Shared.Views.SPK;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.ItemTiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HtmlTile :Shared.Controls.Views.HybridWebView
    {
        public HtmlTile()
        {
            InitializeComponent();
            // The returned alert task is not awaited, so the handler returns before dismissal;
            // Application.Current.MainPage must be set when messages arrive.
            RegisterAction(data => Application.Current.MainPage.DisplayAlert("Alert", "something " + data, "Cancel"));
        }
    }
}
