// Stand-in for Mono.Android's Android.Views.View: holds its frame, measured size, padding, visibility and colour.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		readonly Context context;
		int minimumWidth, minimumHeight;

		public View(Context context)
		{
			this.context = context;
		}

		public View(Context context, IAttributeSet attrs) : this(context) { }

		public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }

		public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context) { }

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

		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public ViewStates Visibility { get; set; }
		public LayoutDirection LayoutDirection { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public Color BackgroundColor { get; private set; }
		public bool IsLayoutRequested { get; private set; } = true;

		public event EventHandler Click;

		public virtual void SetBackgroundColor(Color color) => BackgroundColor = color;

		public void SetPadding(int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		public void SetMinimumWidth(int minWidth) => minimumWidth = minWidth;
		public void SetMinimumHeight(int minHeight) => minimumHeight = minHeight;
		protected int SuggestedMinimumWidth => minimumWidth;
		protected int SuggestedMinimumHeight => minimumHeight;

		public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

		public void Layout(int l, int t, int r, int b)
		{
			var changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l;
			Top = t;
			Right = r;
			Bottom = b;
			IsLayoutRequested = false;
			OnLayout(changed, l, t, r, b);
		}

		public virtual void RequestLayout() => IsLayoutRequested = true;

		public void Invalidate() { }

		public bool PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
			return Click != null;
		}

		protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension(GetDefaultSize(SuggestedMinimumWidth, widthMeasureSpec), GetDefaultSize(SuggestedMinimumHeight, heightMeasureSpec));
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

		public static int GetDefaultSize(int size, int measureSpec)
		{
			return MeasureSpec.GetMode(measureSpec) == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize(measureSpec);
		}

		public static int ResolveSize(int size, int measureSpec)
		{
			var specSize = MeasureSpec.GetSize(measureSpec);
			switch (MeasureSpec.GetMode(measureSpec))
			{
				case MeasureSpecMode.AtMost:
					return Math.Min(size, specSize);
				case MeasureSpecMode.Exactly:
					return specSize;
				default:
					return size;
			}
		}

		public static class MeasureSpec
		{
			const int ModeMask = unchecked((int)0xC0000000);

			public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);
			public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;
			public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);
		}
	}
}
