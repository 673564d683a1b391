// Stand-in for the Forms Android layout tracker: places the native view at the element's bounds in pixels.
using System;

namespace Xamarin.Forms.Platform.Android
{
	public class VisualElementTracker
	{
		readonly IVisualElementRenderer renderer;

		public VisualElementTracker(IVisualElementRenderer renderer)
		{
			this.renderer = renderer;
		}

		public void UpdateLayout()
		{
			VisualElement element = renderer.Element;
			if (element == null)
				return;
			float density = renderer.View.Context.Resources.DisplayMetrics.Density;
			int x = (int)(element.X * density), y = (int)(element.Y * density);
			renderer.View.Layout(x, y, x + Math.Max(0, (int)(element.Width * density)), y + Math.Max(0, (int)(element.Height * density)));
		}
	}
}
