// The expander's short example: an app puts an expander with a header and a content on a Forms page; the host shows
// the page through the platform stand-in, taps the header as a user would to open it, then taps again to shut it.
using System;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;
using Syncfusion.XForms.Expander;
using Xamarin.Forms;
using FormsPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace Expander
{
	static class Program
	{
		static void Main()
		{
			// The host's part: the app's assemblies are loaded (so Forms.Init finds the registered renderer), the
			// activity is the context, Forms starts on it, a root view sits in its window.
			Assembly.Load("Syncfusion.XForms.Android.Expander");
			var activity = new Activity();
			Forms.Init(activity, null);
			var root = new FrameLayout(activity);
			activity.SetContentView(root);

			// The app's part: a page with an expander; the header is 48 dp high, the content 200 dp.
			var content = new BoxView { HeightRequest = 200, Color = Color.LightGray };
			var expander = new SfExpander
			{
				Header = new Label { Text = "Order details", HeightRequest = 48 },
				Content = content,
				AnimationDuration = 160,
			};
			expander.Expanding += (s, e) => Console.WriteLine("  event: Expanding");
			expander.Expanded += (s, e) => Console.WriteLine("  event: Expanded");
			expander.Collapsing += (s, e) => Console.WriteLine("  event: Collapsing");
			expander.Collapsed += (s, e) => Console.WriteLine("  event: Collapsed");
			var page = new ContentPage { Content = new StackLayout { Children = { expander } } };

			// The host shows the page: the registered renderer draws the expander; then a measure and layout pass.
			FormsPlatform.ShowPage(page, root);
			var renderer = FormsPlatform.GetRenderer(expander);
			var native = (ViewGroup)((ViewGroup)renderer.View).GetChildAt(0);
			Console.WriteLine($"renderer: {renderer.GetType().Name}, native view: {native.GetType().Name} with {native.ChildCount} children");
			var header = native.GetChildAt(0);
			var contentView = native.GetChildAt(1);
			Print("shown", native, header, contentView);

			// The user taps the header: it opens with its animation.
			Console.WriteLine("tap header");
			header.PerformClick();
			Console.WriteLine($"  animation ended: content view {contentView.Top}..{contentView.Bottom}, Forms content visible: {content.IsVisible}");
			Print("next layout", native, header, contentView);

			// The user taps again: it shuts, and the Forms content is hidden.
			Console.WriteLine("tap header");
			header.PerformClick();
			Console.WriteLine($"  animation ended: content view {contentView.Top}..{contentView.Bottom}, Forms content visible: {content.IsVisible}");
			Print("next layout", native, header, contentView);
		}

		static void Print(string step, ViewGroup native, Android.Views.View header, Android.Views.View contentView)
		{
			native.Measure(Android.Views.View.MeasureSpec.MakeMeasureSpec(1080, MeasureSpecMode.Exactly), 0);
			native.Layout(0, 0, native.MeasuredWidth, native.MeasuredHeight);
			Console.WriteLine($"{step}: frame {native.MeasuredHeight} px high, header 0..{header.Bottom}, content view {contentView.Top}..{contentView.Bottom} ({contentView.Height} px)");
		}
	}
}
