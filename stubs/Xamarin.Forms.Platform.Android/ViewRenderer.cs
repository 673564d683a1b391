// Stand-in for the Forms Android view renderer: holds the native control that shows the element and fills itself with it.
using System;
using Android.Content;
using Android.Views;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer(Context context) : base(context)
		{
		}

		[Obsolete]
		protected ViewRenderer()
		{
		}

		public TNativeView Control { get; private set; }

		protected void SetNativeControl(TNativeView control)
		{
			Control = control;
			AddView(control);
		}

		// The control is measured exactly to the renderer's frame, then laid out in it.
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			Control?.Measure(MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly));
			Control?.Layout(0, 0, r - l, b - t);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Control != null)
			{
				Control.Dispose();
				Control = null;
			}
			base.Dispose(disposing);
		}
	}
}
