/*
 * The constructor adds a WebView to the caller's grid and starts load without awaiting it, so the
 * page is built before the help arrives. IsLoading stays true until load has put either the
 * fetched page or a fallback message into that view.
 */
using System;
using System.Linq;
using System.Text;
using Shared.ViewModels.Base;
using Shared.WebApi;
using Xamarin.Forms;

namespace Shared.ViewModels.Help
{
    /// <summary>
    /// The help page of a screen: the configuration's help link whose text is the screen's tag,
    /// else the brand's default help, fetched and shown in the page's grid.
    /// </summary>
    public class PageHelpViewModel : BaseViewModel
    {
        private bool isLoading = true;

        public bool IsLoading
        {
            get { return isLoading; }
            set
            {
                isLoading = value;
                NotifyPropertyChanged("IsLoading");
            }
        }

        public PageHelpViewModel(INavigation navigation, string screenTag, Grid gridView) : base(navigation)
        {
            WebView webView = new WebView();
            Grid.SetRow(webView, 2);
            Grid.SetColumnSpan(webView, 2);
            gridView.Children.Add(webView);

            // Only the first entry whose Text equals screenTag counts.
            Setup.Config.Properties.Help help = settings.Configuration.Help.FirstOrDefault(x => x.Text == screenTag);
            load(webView, help?.Link ?? App.Brand.DefaultHelpURL);
        }

        /// <summary>
        /// Because nothing awaits this async void method, it catches its own failures.
        /// </summary>
        private async void load(WebView webView, string link)
        {
            try
            {
                byte[] page = await new WebApiActivate().Asset(link);
                // The fetched bytes are decoded as UTF-8 and shown as inline HTML. The view never
                // navigates to the link itself.
                webView.Source = new HtmlWebViewSource { Html = Encoding.UTF8.GetString(page) };
            }
            catch (Exception)
            {
                // A failed fetch or decode leaves a fixed notice instead of an empty view.
                webView.Source = new HtmlWebViewSource { Html = "<p>Help cannot be reached now.</p>" };
            }
            // Both paths reach this line, so the loading state clears either way.
            IsLoading = false;
        }
    }
}
