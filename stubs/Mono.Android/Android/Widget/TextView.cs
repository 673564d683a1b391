// Stand-in for Mono.Android's Android.Widget.TextView: holds its text, size and colour; measures a line of it.
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Widget
{
	public class TextView : View
	{
		public TextView(Context context) : base(context)
		{
			TextSize = 14 * Resources.DisplayMetrics.Density;
		}

		public string Text { get; set; } = string.Empty;
		public float TextSize { get; set; }
		public int CurrentTextColor { get; private set; } = Color.Black;

		public void SetTextColor(Color color) => CurrentTextColor = color;

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			// An estimate from the character count, whereas Android measures the glyphs with the
			// view's Paint.
			var width = (int)Math.Ceiling((Text ?? string.Empty).Length * TextSize * 0.6f) + PaddingLeft + PaddingRight;
			var height = (int)Math.Ceiling(TextSize * 1.2f) + PaddingTop + PaddingBottom;
			SetMeasuredDimension(ResolveSize(width, widthMeasureSpec), ResolveSize(height, heightMeasureSpec));
		}
	}
}
