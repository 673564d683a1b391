/*
 * Hosts the element in an Android WebView with JavaScript turned on and a JSBridge object exposed
 * to the page under the name jsBridge, then loads whatever the element's Source holds.
 * OnElementChanged builds the native view the first time an element arrives, and every new element
 * triggers a load. OnElementPropertyChanged reloads whenever Source changes. load handles inline
 * HTML and URL sources, and any other kind of source is ignored.
 */
using System.ComponentModel;
using Android.Content;
using CustomRenderer.Droid;
using Shared.Controls.Views;
using Shared.Droid.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(HybridWebView), typeof(HybridWebViewRenderer))]
namespace CustomRenderer.Droid
{
    /// <summary>
    /// Shows a HybridWebView in a native WebView and lets its page call the element's action as jsBridge.invokeAction(data).
    /// </summary>
    public class HybridWebViewRenderer : ViewRenderer<HybridWebView, Android.Webkit.WebView>
    {
        public HybridWebViewRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<HybridWebView> e)
        {
            base.OnElementChanged(e);

            // The native view is built only once, so a later element reuses it and the same bridge
            // object.
            if (Control == null && e.NewElement != null)
            {
                var webView = new Android.Webkit.WebView(Context);
                // The page can only reach jsBridge while JavaScript is enabled.
                webView.Settings.JavaScriptEnabled = true;
                webView.AddJavascriptInterface(new JSBridge(this), "jsBridge");
                SetNativeControl(webView);
            }
            if (e.NewElement != null)
            {
                load();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == WebView.SourceProperty.PropertyName)
            {
                load();
            }
        }

        void load()
        {
            if (Element.Source is HtmlWebViewSource html)
            {
                // The base URL lets relative links in the HTML resolve; the last argument leaves
                // the history URL unset.
                Control.LoadDataWithBaseURL(html.BaseUrl, html.Html, "text/html", "UTF-8", null);
            }
            else if (Element.Source is UrlWebViewSource url)
            {
                Control.LoadUrl(url.Url);
            }
        }
    }
}
