// Stand-in for Mono.Android's Android.Widget.RelativeLayout: without rules, children sit at the top left.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context) : base(context) { }

		protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Layout rules are ignored here; Android's positions children by them.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => MeasureStacked(widthMeasureSpec, heightMeasureSpec);

		protected override void OnLayout(bool changed, int l, int t, int r, int b) => LayoutStacked();
	}
}
