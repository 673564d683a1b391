// Stand-in for Mono.Android's Android.Views.View: holds its frame, measured size, padding, visibility and colour.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		readonly Context context;

		public View(Context context)
		{
			this.context = context;
		}

		public View(Context context, IAttributeSet attrs) : this(context) { }

		protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Context Context => context ?? Android.App.Application.Context;
		public Resources Resources => Context.Resources;
		public IViewParent Parent { get; internal set; }
		public bool IsAttachedToWindow { get; private set; }

		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		/// <summary>
		/// Always 0 in this stub, whereas Android takes the larger of the view's minimum size and
		/// its background's minimum size.
		/// </summary>
		protected int SuggestedMinimumWidth => 0;
		protected int SuggestedMinimumHeight => 0;

		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public ViewStates Visibility { get; set; }
		public LayoutDirection LayoutDirection { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public Color BackgroundColor { get; private set; }

		public event EventHandler Click;

		public event EventHandler<LongClickEventArgs> LongClick;

		public virtual void SetBackgroundColor(Color color) => BackgroundColor = color;

		public void SetPadding(int left, int top, int right, int bottom) => (PaddingLeft, PaddingTop, PaddingRight, PaddingBottom) = (left, top, right, bottom);

		public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

		public void Layout(int l, int t, int r, int b)
		{
			var changed = l != Left || t != Top || r != Right || b != Bottom;
			(Left, Top, Right, Bottom) = (l, t, r, b);
			OnLayout(changed, l, t, r, b);
		}

		/// <summary>
		/// Does nothing here, so no view is measured or laid out again, whereas Android marks the
		/// view and its parents for a new layout pass.
		/// </summary>
		public virtual void RequestLayout() { }

		/// <summary>
		/// No redraw is scheduled in this stub, unlike Android.
		/// </summary>
		public void Invalidate() { }

		// A tap: raises Click.
		public bool PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
			return Click != null;
		}

		// A touch held: raises LongClick; true when a listener took it.
		public bool PerformLongClick()
		{
			LongClick?.Invoke(this, new LongClickEventArgs());
			return LongClick != null;
		}

		protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) => (MeasuredWidth, MeasuredHeight) = (measuredWidth, measuredHeight);

		protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int DefaultSize(int spec) => MeasureSpec.GetMode(spec) == MeasureSpecMode.Unspecified ? 0 : MeasureSpec.GetSize(spec);
			SetMeasuredDimension(DefaultSize(widthMeasureSpec), DefaultSize(heightMeasureSpec));
		}

		protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }

		protected virtual void OnAttachedToWindow() { }

		protected virtual void OnDetachedFromWindow() { }

		internal virtual void DispatchAttachedToWindow()
		{
			if (IsAttachedToWindow)
				return;
			IsAttachedToWindow = true;
			OnAttachedToWindow();
		}

		internal virtual void DispatchDetachedFromWindow()
		{
			if (!IsAttachedToWindow)
				return;
			IsAttachedToWindow = false;
			OnDetachedFromWindow();
		}

		public static int ResolveSize(int size, int measureSpec)
		{
			var mode = MeasureSpec.GetMode(measureSpec);
			var specSize = MeasureSpec.GetSize(measureSpec);
			return mode == MeasureSpecMode.Exactly ? specSize : mode == MeasureSpecMode.AtMost ? Math.Min(size, specSize) : size;
		}

		public class LongClickEventArgs : EventArgs { }

		public static class MeasureSpec
		{
			const int ModeMask = unchecked((int)0xC0000000);

			public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);
			public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;
			public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);
		}
	}
}
