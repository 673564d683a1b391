using Android.App;
using Android.Widget;
using CustomRenderer.Droid;
using Shared.Controls.ItemTiles;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// The page's jsBridge.invokeAction(data) reaching the action HtmlTile registered.
    /// </summary>
    [Collection("DependencyService")]
    public class JsBridgeTests
    {
        [Fact]
        public void PageCallReachesHtmlTileAction()
        {
            Activity activity = new Activity();
            Forms.Init(activity, null);
            HtmlTile tile = new HtmlTile();
            Application.Current = new Application { MainPage = new ContentPage { Content = tile } };
            Platform.ShowPage(Application.Current.MainPage, new FrameLayout(activity));
            AlertArguments alert = null;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => alert = args);
            try
            {
                var renderer = (HybridWebViewRenderer)Platform.GetRenderer(tile);
                renderer.Control.CallJavascriptInterface("jsBridge", "invokeAction", "42");
            }
            finally
            {
                MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
                Application.Current = null;
            }
            Assert.Equal("something 42", alert.Message);
        }
    }
}
