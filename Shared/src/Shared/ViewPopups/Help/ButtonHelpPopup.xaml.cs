using System;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Shared.Setup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewPopups.Help
{
    /// <summary>
    /// The help page of a button; a url starting with / is a route of the service.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonHelpPopup : PopupPage
    {
        public ButtonHelpPopup(string url)
        {
            InitializeComponent();

            if (url.StartsWith("/"))
                url = (Settings.Instance.Supplier.ServiceUrl ?? "").TrimEnd('/') + url;
            webView.Source = new UrlWebViewSource { Url = url };
        }

        private async void Close_Clicked(object sender, EventArgs e)
        {
            await PopupNavigation.PopAsync(false);
        }
    }
}
