// Stand-in for Mono.Android's Android.Widget.FrameLayout: children stacked at the top left, as big as the biggest.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context) { }

		/// <summary>
		/// The attribute set and style arguments are ignored here, whereas Android reads layout and
		/// padding attributes from them.
		/// </summary>
		public FrameLayout(Context context, IAttributeSet attrs) : base(context) { }

		public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }

		public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context) { }

		protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => MeasureStacked(widthMeasureSpec, heightMeasureSpec);

		protected override void OnLayout(bool changed, int left, int top, int right, int bottom) => LayoutStacked();

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
		}
	}
}
