// Stand-in for the Syncfusion Android view helpers: adding and removing child views, invalidating, dp/pixel and colour conversion.
using System;
using Android.Views;
using Xamarin.Forms.Platform.Android;
using AColor = Android.Graphics.Color;
using AView = Android.Views.View;
using Forms = Xamarin.Forms;

namespace Syncfusion.Platform.Mapping
{
	public static class NativeViewExtensions
	{
		// A child already in this parent stays where it is; one that another parent holds moves here (a plain AddView would throw).
		public static void AddChildView(this ViewGroup parent, AView child, int index)
		{
			if (child == null || child.Parent == parent)
				return;
			(child.Parent as ViewGroup)?.RemoveView(child);
			parent.AddView(child, Math.Min(index, parent.ChildCount));
		}

		public static void RemoveChildrenInView(this ViewGroup parent, AView child)
		{
			if (child != null && child.Parent == parent)
				parent.RemoveView(child);
		}

		public static void InvalidateView(this AView view)
		{
			view.RequestLayout();
			view.Invalidate();
		}

		public static int ConvertDpToPixels(this AView view, double dp) => (int)(dp * view.Resources.DisplayMetrics.Density);

		public static double ConvertPixelsToDp(this AView view, double pixels) => pixels / view.Resources.DisplayMetrics.Density;

		// Forms' Default colour has no components; it maps to transparent.
		public static AColor GetNativePlatformColor(this Forms.Color color) => color == Forms.Color.Default ? AColor.Transparent : color.ToAndroid();
	}
}
