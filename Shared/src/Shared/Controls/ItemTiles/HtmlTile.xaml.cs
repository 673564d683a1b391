/*
 * A web-view tile that builds its XAML content, then registers an action that shows any received
 * data in an alert.
 */
using Shared.Controls.ItemTiles;
using Shared.ViewModels;
using Shared.Views;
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
            // Application.Current.MainPage must already be set when this action runs, since the
            // alert is shown on it.
            RegisterAction(data => Application.Current.MainPage.DisplayAlert("Alert", "something " + data, "Cancel"));
        }
    }
}
