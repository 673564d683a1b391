/*
 * Checks the Syncfusion expander on real Android views. The page is shown into a FrameLayout and
 * measured and laid out by hand. Then the header's native view is clicked, and the content view's
 * position and pixel height are read back.
 */
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;
using Syncfusion.XForms.Expander;
using Xamarin.Forms;
using Xunit;
using FormsPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace Tests
{
    /// <summary>
    /// The expander on a page shown through the platform stand-in, its header tapped.
    /// </summary>
    [Collection("DependencyService")]
    public class ExpanderTests
    {
        [Fact]
        public void TappedHeaderExpandsContentToItsHeightAndRaisesExpanded()
        {
            // Loading the renderer assembly puts it among the loaded assemblies that Forms
            // searches for renderers.
            Assembly.Load("Syncfusion.XForms.Android.Expander");
            var activity = new Activity();
            Forms.Init(activity, null);
            var root = new FrameLayout(activity);
            activity.SetContentView(root);
            var expander = new SfExpander { Header = new BoxView { HeightRequest = 40 }, Content = new BoxView { HeightRequest = 100 } };
            var expanded = 0;
            expander.Expanded += (s, e) => expanded++;
            FormsPlatform.ShowPage(new ContentPage { Content = new StackLayout { Children = { expander } } }, root);
            // The first child of the expander's renderer view holds the header and the content.
            var native = (ViewGroup)((ViewGroup)FormsPlatform.GetRenderer(expander).View).GetChildAt(0);
            // The width is fixed at exactly 1080 pixels, and the height is left unspecified.
            native.Measure(Android.Views.View.MeasureSpec.MakeMeasureSpec(1080, MeasureSpecMode.Exactly), 0);
            native.Layout(0, 0, native.MeasuredWidth, native.MeasuredHeight);
            Android.Views.View header = native.GetChildAt(0), contentView = native.GetChildAt(1);
            // The content is collapsed before the click.
            Assert.Equal(0, contentView.Height);

            header.PerformClick();

            Assert.True(expander.IsExpanded);
            Assert.Equal(1, expanded);
            Assert.Equal(header.Bottom, contentView.Top);
            // The height request is in device-independent units, so at density 2 the 100 becomes
            // 200 pixels.
            Assert.Equal((int)(100 * activity.Resources.DisplayMetrics.Density), contentView.Height);
        }
    }
}
